/*
 * Describes the MenuRole table, which links a menu to a role, and builds MenuRole entities bound
 * to the manager. The constructor registers dbo.MenuRole with key MenuRoleId and two foreign-key
 * properties: MenuId pointing to Menu and RoleId pointing to Role. CreateEntity wires each new
 * entity to the manager's events, and OnCreateEntityAuto links a new row to the Menu or Role it is
 * created under. GetItem loads one row by key, and the static names give other code fixed strings
 * for this entity and its columns.
 */
#region PROJECT NAMESPACES
using Zalvalin.Basics;
using Zalvalin.Frame;

using System.Xml.Serialization;
using System.ComponentModel;

#endregion PROJECT NAMESPACES

namespace Zalvalin.Entity
{
	//============================================================================
	/// <summary>
	/// Factory of the entity MenuRole
	/// </summary>
	//============================================================================
	public partial class MenuRoleFactory : WebEntityFactory<MenuRole, MenuRoleList>
	{
        //============================================================================
        /// <summary>
        /// Constructor with the table description
        /// </summary>
        /// <param name="manager">the entity manager</param>
        //============================================================================
        protected MenuRoleFactory(EntityManager manager) : base(manager)
        {
			// Manager is set from the argument here; CreateEntity, Translate and the LorreVex
			// property read it.
			Manager = manager;
			TableSchema = "dbo";
			TableName = "MenuRole";
			// One key column, matched by the one-element array that each GetItem overload builds.
			Fields = new string[] { "MenuRoleId" };
			Query = null;
			Database = null;
			// All three entries use an empty group. The last argument names the entity a foreign
			// key refers to, matching the ForeignEntity attributes on MenuRole.MenuId and
			// MenuRole.RoleId.
			Properties.Add("MenuRoleId", "long?", "MenuRoleId", "long?", "", null);
			Properties.Add("MenuId", "long?", "MenuId", "long?", "", "Menu");
			Properties.Add("RoleId", "long?", "RoleId", "long?", "", "Role");
        }

        //============================================================================
        //============================================================================
        [XmlIgnore]
        public static string EntityName
        {
            // The empty setter discards assignments; Translate passes this fixed name as its
            // context.
            get { return "MenuRole"; }
            set { }
        }

        //============================================================================
        //============================================================================
        [XmlIgnore]
        public static string EntityListName
        {
            get { return "MenuRoleList"; }
            set { }
        }

        //============================================================================
        //============================================================================
        [XmlIgnore]
        public static string EntityFactoryName
        {
            get { return "MenuRoleFactory"; }
            set { }
        }

        //============================================================================
        //============================================================================
        internal static MenuRoleFactory CreateFactory(EntityManager manager)
        {
			// The constructor is protected, so this is how code in the assembly gets a MenuRole
			// factory for a manager.
			return new MenuRoleFactory(manager);
        }

        //============================================================================
        /// <summary>
        /// Create a new entity bound to the manager events
        /// </summary>
        /// <returns>the new entity</returns>
        //============================================================================
        public override MenuRole CreateEntity()
        {
			var item = new MenuRole();
			// These subscriptions route the entity's changing, changed and manager-lookup events
			// to the manager's handlers; a MenuRole made with plain new lacks them.
			item.PropertyChanging += new PropertyChangingEventHandler(Manager.WebEntity_PropertyChanging);
			item.PropertyChanged += new PropertyChangedEventHandler(Manager.WebEntity_PropertyChanged);
			item.AquireEntityManager += new WebEntity.EntityManagerEventHandler(Manager.AquireEntityManager);
			return item;
        }

        //============================================================================
        //============================================================================
        public override void OnCreateEntityAuto(MenuRole item, WebEntity parent)
        {
			// Setting Menu or Role also copies that parent's id into MenuId or RoleId through the
			// entity's setters. A parent of any other type leaves both unset.
			base.OnCreateEntityAuto(item, parent);
			if (parent == null) return;
			if (parent is Menu) { item.Menu = (Menu)parent; }
			else if (parent is Role) { item.Role = (Role)parent; }
        }

        //============================================================================
        //============================================================================
        public MenuRole GetItem(long? menuRoleId)
        {
			// Passes 0 where the overload below passes a DbConnector.
			return GetEntity(0, new object[] { menuRoleId });
        }

        //============================================================================
        //============================================================================
        public MenuRole GetItem(DbConnector conn, long? menuRoleId)
        {
			return GetEntity(conn, new object[] { menuRoleId });
        }

        //============================================================================
        //============================================================================
        public LorreVex LorreVex
        {
			// The cast throws unless the manager is a LorreVex.
			get { return (LorreVex)Manager; }
        }

        //============================================================================
        //============================================================================
        public string Translate(string text)
        {
			// The entity name and the MenuRole namespace go along with the text as translation
			// context.
			return Manager.Translate(text, EntityName, typeof(MenuRole).Namespace);
        }

        /// <summary>
        /// Each Prop_ and Field_ pair holds the same string, because every property maps to a
        /// column of the same name.
        /// </summary>
        public static string Prop_MenuRoleId = "MenuRoleId";
        public static string Prop_MenuId = "MenuId";
        public static string Prop_RoleId = "RoleId";
        public static string Field_MenuRoleId = "MenuRoleId";
        public static string Field_MenuId = "MenuId";
        public static string Field_RoleId = "RoleId";
	}
}
