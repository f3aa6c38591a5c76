/*
 * Shapes how Menu entities are edited, builds the context menus shown for an entity, and loads the
 * menu tree a logged-on user may see. DesignEntityField adjusts Menu fields after the base design
 * and turns ParentMenuId into a choice of existing menus. OnGetMenuList fills a menu according to
 * the comma-separated reason. For a stored menu item, it borrows entries from the factory of the
 * entity that item points to; that factory is found by name on the manager through reflection, and
 * HaveFactory uses the same lookup. GetUserMenuList filters rows by the user's roles and calls
 * itself once per returned menu to attach that menu's children.
 */
#region PROJECT NAMESPACES
using System.Collections.Generic;
using System.Linq;
using Zalvalin.Basics;
using Zalvalin.Frame;
using Zalvalin.Entity;
#endregion PROJECT NAMESPACES

namespace Zalvalin.Entity
{
	//============================================================================
	/// <summary>
	/// Implementation of the class MenuFactory
	/// </summary>
	//============================================================================
	public partial class MenuFactory
	{


		//============================================================================
		/// <summary>
		/// Override for Menu design
		/// </summary>
		/// <param name="field"></param>
		/// <param name="entity"></param>
		/// <param name="reason"></param>
		/// <returns></returns>
		//============================================================================
		public override bool DesignEntityField(EntityField field, WebEntity entity, string reason = null)
		{
			var item = (entity == null) ? null : (Menu)entity;

			// The base design runs first, so the hides and the combo below override whatever it
			// set. Hiding fields leaves wasModified as the base returned it; only the ParentMenuId
			// branch forces it to true.
			var wasModified = base.DesignEntityField(field, entity, reason);
			if (Zeichen.Eq(field.Name, "Level")) { field.Hide(); }
			if (Zeichen.IsEntry(field.Name, "TooltipTitle,Title,TableName,FunctionName")) { field.Hide(); }
			if (Zeichen.Eq(field.Name, Prop_ParentMenuId))
			{
				// IIF yields 1 for root menus and 2 for all others, so top-level menus come first
				// in the combo and each group is sorted by Name.
				field.MakeCombo(GetEntities(new SqlWhereClause("ORDER BY IIF(ParentMenuId IS NULL, 1, 2), Name")), true);
				field.Visible = true;
				field.ReadOnly = false;
				field.FieldOrder = 0;
				wasModified = true;
			}

			return wasModified;
		}

		//============================================================================
		/// <summary>
		/// Extended GetMenuList
		/// </summary>
		/// <param name="menu"></param>
		/// <param name="entityName"></param>
		/// <param name="item"></param>
		/// <param name="reason"></param>
		//============================================================================
		public override void OnGetMenuList(IMenu menu, string entityName, Menu item, string reason)
		{
			base.OnGetMenuList(menu, entityName, item, reason);
			// reason is a comma-separated list of flags. Each flag is tested on its own, so one
			// call can ask for several kinds of entries.
			var isEdit = Zeichen.IsEntry("edit", reason);
			var isForList = Zeichen.IsEntry("printlist", reason);
			var isForSortMenu = Zeichen.IsEntry("sortmenu", reason);

			if (isEdit)
			{
                // The entry leading to the MenuRole list is added only for a stored menu that has
                // a MenuId, and only when the active profile has the Admin role.
                if (item != null && item.MenuId.HasValue)
                {
                    //  MenuRole hat erst ab Menu (verursacht Haenger beim Auflisten)
                    if (LorreVex.UserProfileFactory.ActiveUserProfile != null && LorreVex.UserProfileFactory.ActiveUserProfile.HasRole(RoleAccessLevel.Admin))
                    {
                        menu.Add(MenuRoleFactory.EntityListName, MenuRoleFactory.EntityListName, "Contact_Group");
                    }                 
                }
			}

			// Without an entity name, only one explanatory entry is added and none of the branches
			// below run.
			if (string.IsNullOrEmpty(entityName))
			{
				menu.Add("No EntityName for Menu", null, null);
			}
			else
			{
				if (isForList)
				{
					menu.Add("Print Listing", "printDetail", "detail");
					menu.Add("Print Listing Without Groups", "printDetailNoGroups", "columns");
					menu.Add("Print Grid", "printVisual", "grid");
					menu.Add("Print Item Contents", "printItemContent", "content");
					menu.Add("Export To Excel", "exportExcel", "Document_xlsx");
				}
				if (isForSortMenu)
				{
					// In the sort case, the target entity is read from entry 1 of reason and
					// replaces the entityName argument for the rest of this branch.
					entityName = Zeichen.Entry(reason, 1, ",");
					menu.Add("Standard", "none", "sort");
					menu.AddSeparator();
					var efl = new EntityFieldProvider(Manager);
					EntityFieldList fl = efl.GetEntityMembers(entityName, null, "sort");
					// Titles are translated before the loop below sorts on them, so the sort
					// entries appear ordered by translated title, not by field name.
					foreach (var ef in fl) { ef.Title = LorreVex.Translate(ef.Name, entityName); }

					foreach (var ef in fl.OrderBy(x => x.Title))
					{
						var m = menu.Add(ef.Name, ef.Name, "sort");
						m.Title = ef.Title;
					}
				}
				else if ((item == null)) { return; }
				else
				{
					// entityName1 is the entity the stored menu points to, and fname is its
					// FunctionName cut at the first semicolon; for example, a FunctionName of
					// "List;Detail" gives fname "List".
					string entityName1 = null; if (item.MenuEntityName != null) entityName1 = item.MenuEntityName;
					string fname = null; if (item.FunctionName != null) { fname = item.FunctionName; if (Zeichen.IndexOf(fname, ";") != -1) fname = fname.Split(';')[0]; }
					// Entries are borrowed from other factories only while the menu is still
					// empty, so anything added earlier by the base call or the print branch
					// suppresses them.
					if (menu.Items.Length == 0)
					{
						var entityNames = new List<string>();
						if (!string.IsNullOrEmpty(entityName1)) entityNames.Add(entityName1);
						// An Order menu also collects entries from OrderBook and Tour, in that
						// order after Order itself.
						if ("Order" == entityName1)
						{
							entityNames.Add("OrderBook"); entityNames.Add("Tour");
						}
						foreach (var entityName2 in entityNames)
						{
							object menuFactory = null;
							// The item is passed on only to the factory of the entity this call is
							// for; every other factory gets null.
							var item2 = (entityName2 == entityName) ? item : null;
							// A missing factory property throws, and the catch swallows it, which
							// leaves menuFactory null so the entity is skipped. The name check
							// below keeps this path from reaching the Menu factory again.
							try { menuFactory = TypeUtil.GetValue(Manager, entityName2 + "Factory"); } catch { }
							if ((menuFactory != null) && (Zeichen.Ne(entityName2, "Menu")))
							{
								try
								{
									// "menu" is appended to reason for the child call. Any
									// exception from the call or from the cast to Menu silently
									// drops that entity's entries.
									var childList = (Menu)TypeUtil.Invoke(menuFactory, "GetMenuList", entityName2, item2, Zeichen.AppendEntry(reason, "menu"));
									foreach (var m in childList.Items)
									{
										// Entries whose name contains "No Action for" are not
										// copied; for those, only an empty Title is filled from
										// Name.
										if (Zeichen.IndexOf(m.Name, "No Action for") == -1) menu.Add((Menu)m);
										else if (string.IsNullOrEmpty(m.Title)) m.Title = m.Name;
									}
								}
								catch { }
							}
						}
					}
					// If nothing has been added yet and the function is Setup or List, one entry
					// offers a new item of the entity this call is for.
					if (menu.Items.Length == 0 && Zeichen.IsEntry(fname, "Setup,List"))
					{
						var addM = menu.Add("Add New Entry", "newItem", "new");
						addM.MenuEntityName = entityName;
					}
					// For a Find function, the new-item entry targets the menu's own entity
					// instead. It is added only when that entity is not Menu and the manager has a
					// factory for it.
					if (menu.Items.Length == 0 && Zeichen.Eq(fname, "Find") && Zeichen.Ne(entityName1, "Menu") && HaveFactory(entityName1))
					{
						var addM = menu.Add("Add New Entry", "newItem", "new");
						addM.MenuEntityName = entityName1;
					}

				}
			}
		}

		//============================================================================
		//============================================================================
		private bool HaveFactory(string entityName)
		{
			object factory = null;
			// Any exception from the lookup counts as no factory.
			try { factory = TypeUtil.GetValue(Manager, entityName + "Factory"); } catch { }
			return (factory != null);
		}

		//============================================================================
		/// <summary>
		/// Return default/login menu
		/// </summary>
		/// <returns></returns>
		//============================================================================
		public virtual Menu GetLoginMenu()
		{
			// The login menu is built in memory on each call and reads nothing from the database.
			var result = new Menu { Name = "Login Menu" };
			result.Add("Login", "login", "login");
			result.Add("Logout", "logout", "close");
			result.Add("Change Password", "changePassword", "setup");
			// This entry carries "-" as its name, its command and its image.
			result.Add("-", "-", "-");
			result.Add("Refresh", "refresh", "refresh");
			return result;
		}

		//============================================================================
		/// <summary>
		/// Get a menu depending on active login user
		/// </summary>
		/// <param name="parentMenuId"></param>
		/// <returns></returns>
		//============================================================================
		public virtual MenuList GetUserMenuList(long? parentMenuId)
		{
			var user = LorreVex.User;
			// The user is checked before any of its roles are read.
			Ensure.IsNotNull(user, "Can't find a logged on user");
			var wc = new SqlWhereClause();

			//	Wenn es NoMenuRole gibt, dann ist es oK	, egal, was fuer eine Rolle angemeldet ist 
			if (user.HasRole(RoleAccessLevel.Admin) || user.HasRole(RoleAccessLevel.SuperAdmin)) { wc.Clause = ""; }
			else
			{
				// Admin and SuperAdmin users skip this filter. For any other user, a menu passes
				// when it has no MenuRole row at all, or when one of its roles is also a role of
				// that user. For example, a menu linked only to role 5 is shown to users holding
				// role 5 and hidden from everyone else.
				wc.Clause = @"
 WHERE (0 = (
        SELECT COUNT(*) 
          FROM MenuRole 
         WHERE MenuRole.MenuId = Menu.MenuId)
    OR Menu.MenuId IN (
        SELECT MenuRole.MenuId 
          FROM MenuRole 
         INNER JOIN UserRole
            ON UserRole.RoleId = MenuRole.RoleId
           AND UserRole.UserId = @UserId
         WHERE MenuRole.MenuId = Menu.MenuId)) 
";
				wc.Add("UserId", user.UserId);
			}

			// parentMenuId is nullable, so null, 0 and negative values all fail this test and
			// select root menus. For an admin asking for null, the clause ends as "WHERE
			// Menu.ParentMenuId IS NULL  ORDER BY Position".
			if (parentMenuId > 0) { wc.Clause += (wc.Clause != "" ? " AND " : "WHERE ") + " Menu.ParentMenuId = @ParentMenuId"; wc.Add("@ParentMenuId", parentMenuId); }
			else { wc.Clause += (wc.Clause != "" ? " AND " : "WHERE ") + " Menu.ParentMenuId IS NULL "; }

			wc.Clause += " ORDER BY Position";

			var list = GetEntities(wc);
			// Each returned menu triggers one more query for its children, using the same role
			// filter. The visible tree is therefore loaded depth-first with one query per node,
			// and the recursion stops at menus that have no visible children.
			foreach (var m in list) { m.SetMenuList(GetUserMenuList(m.MenuId)); }

			return list;
		}


	}
}
