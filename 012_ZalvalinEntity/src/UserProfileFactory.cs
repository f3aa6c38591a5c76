/*
 * Builds, configures and queries UserProfile entities against the dbo.UserProfile table, keyed by
 * UserId. The constructor registers each column as a property. CreateEntity wires new profiles
 * into the manager's change and manager-lookup events, and the OnCreate hooks link a profile to a
 * ClientProfile or I18NLanguage parent. DesignEntityField and OnGetMenuList shape edit forms and
 * menus, hiding or locking fields when the profile shown is the logged-in user. Role helpers find
 * the current user through the LorreVex manager and fall back to a lookup by its LoginName.
 * GrantRole adds a saved UserRole for an access level the user lacks.
 */
#pragma warning disable 108

using System;
using System.Linq;

using Zalvalin;
using Zalvalin.Frame;
using Zalvalin.Query;
using Zalvalin.Basics;
using Zalvalin.Query.Sql;
using Zalvalin.IO;
using Zalvalin.IO.Text;

namespace Zalvalin.Entity
{
	public class UserProfileFactory : WebEntityFactory<UserProfile, UserProfileList>
	{
		/// <summary>
		/// Property names as used on the entity; each holds the same string as the matching Field_
		/// column name below.
		/// </summary>
		public static string Prop_UserId = "UserId";
		public static string Prop_Name = "Name";
		public static string Prop_ClientId = "ClientId";
		public static string Prop_ContactId = "ContactId";
		public static string Prop_PartnerId = "PartnerId";
		public static string Prop_LoginName = "LoginName";
		public static string Prop_LoginPassword = "LoginPassword";
		public static string Prop_LastLogin = "LastLogin";
		public static string Prop_DefaultRole = "DefaultRole";
		public static string Prop_LanguageId = "LanguageId";
		public static string Prop_StyleThemeId = "StyleThemeId";
		public static string Prop_Deactivated = "Deactivated";
		public static string Prop_ImageName = "ImageName";
		public static string Prop_UserKey = "UserKey";
		public static string Prop_Intranet = "Intranet";
		public static string Prop_InternKey = "InternKey";

		/// <summary>
		/// Column names; every one equals its Prop_ counterpart, since each property below maps to
		/// a column of the same name.
		/// </summary>
		public static string Field_UserId = "UserId";
		public static string Field_Name = "Name";
		public static string Field_ClientId = "ClientId";
		public static string Field_ContactId = "ContactId";
		public static string Field_PartnerId = "PartnerId";
		public static string Field_LoginName = "LoginName";
		public static string Field_LoginPassword = "LoginPassword";
		public static string Field_LastLogin = "LastLogin";
		public static string Field_DefaultRole = "DefaultRole";
		public static string Field_LanguageId = "LanguageId";
		public static string Field_StyleThemeId = "StyleThemeId";
		public static string Field_Deactivated = "Deactivated";
		public static string Field_ImageName = "ImageName";
		public static string Field_UserKey = "UserKey";
		public static string Field_Intranet = "Intranet";
		public static string Field_InternKey = "InternKey";


	// protected constructor with required parameter manager

		protected UserProfileFactory(EntityManager manager): base(manager)
		{
			Manager = manager;
			TableSchema = "dbo";
			TableName = "UserProfile";
			// UserId alone identifies a row; both GetItem overloads take just this one value.
			Fields = new string[] { "UserId" };
			Query = null;
			// optional: define a specific database for this connection (Navision, ...)
			Database = null;

			// define properties

			Properties.Add("UserId", "long?", "UserId", "long?", "", null);
			// Arguments run property name and type, column name and type, a group label (Person,
			// Security, Rights or empty), and a related entity name. Only ClientId and LanguageId
			// name one, and these match the two parent types OnCreateEntityAuto links.
			Properties.Add("Name", "string", "Name", "string", "Person", null);
			Properties.Add("ClientId", "long?", "ClientId", "long?", "Person", "ClientProfile");
			Properties.Add("ContactId", "long?", "ContactId", "long?", "Person", null);
			Properties.Add("PartnerId", "long?", "PartnerId", "long?", "Person", null);
			Properties.Add("LoginName", "string", "LoginName", "string", "Security", null);
			Properties.Add("LoginPassword", "string", "LoginPassword", "string", "Security", null);
			Properties.Add("LastLogin", "DateTime?", "LastLogin", "DateTime?", "Security", null);
			Properties.Add("DefaultRole", "string", "DefaultRole", "string", "Rights", null);
			Properties.Add("LanguageId", "long?", "LanguageId", "long?", "", "I18NLanguage");
			Properties.Add("StyleThemeId", "long?", "StyleThemeId", "long?", "", null);
			Properties.Add("Deactivated", "bool?", "Deactivated", "bool?", "Rights", null);
			Properties.Add("ImageName", "string", "ImageName", "string", "", null);
			Properties.Add("UserKey", "Guid?", "UserKey", "Guid?", "", null);
			Properties.Add("Intranet", "bool?", "Intranet", "bool?", "Rights", null);
			Properties.Add("InternKey", "string", "InternKey", "string", "", null);

		}

		/// <summary>
		/// The setters of these three static names ignore any assigned value, so each always reads
		/// the same fixed string.
		/// </summary>
		[System.Xml.Serialization.XmlIgnore]
		public static string EntityName
		{
			get
			{
				return "UserProfile";
			}
			set
			{
			}

		}

		[System.Xml.Serialization.XmlIgnore]
		public static string EntityListName
		{
			get
			{
				return "UserProfileList";
			}
			set
			{
			}

		}

		[System.Xml.Serialization.XmlIgnore]
		public static string EntityFactoryName
		{
			get
			{
				return "UserProfileFactory";
			}
			set
			{
			}

		}

	// factory method: explicitly always a new instance

		static internal UserProfileFactory CreateFactory(EntityManager manager)
		{
			// Each call builds a new factory; nothing is cached here.
			var factory = new UserProfileFactory(manager);
			return factory;
		}

		public override UserProfile CreateEntity()
		{
			var item = new UserProfile();
			// Routes the entity's change notifications and manager lookups to the owning manager;
			// a profile made with new UserProfile() directly has none of these handlers.
			item.PropertyChanging += Manager.WebEntity_PropertyChanging;
			item.PropertyChanged += Manager.WebEntity_PropertyChanged;
			item.AquireEntityManager += Manager.AquireEntityManager;
			return item;
		}

		// entity created now; the initialization in Factory can only use only parent or already known information

		public override void OnCreateEntityAuto(UserProfile item, WebEntity parent)
		{
			base.OnCreateEntityAuto(item, parent);

			// Without a parent there is nothing to link, so the entity keeps whatever the base
			// hook set.
			if (parent == null)
				return;

			// Any parent other than these two types is ignored.
			if (parent is ClientProfile)
			{
				item.ClientProfile = (ClientProfile)parent;
			}
			else if (parent is I18NLanguage)
			{
				item.I18NLanguage = (I18NLanguage)parent;
			}

		}

	// overloaded methods for derived factory
	// ------------------------

		public UserProfile GetItem(long? userId)
		{
			return base.GetEntity(0, userId);
		}

		public UserProfile GetItem(DbConnector conn, long? userId)
		{
			return GetEntity(conn, userId);
		}

		// context: cast Manager to derived manager type

		public LorreVex LorreVex { get { return (LorreVex)Manager; } }

		public string Translate(string text)
		{
			// Scopes the translation lookup by this entity's name and the entity type's namespace.
			return Manager.Translate(text, EntityName, typeof(UserProfile).Namespace);
		}

		public override void OnCreateEntity(UserProfile item, WebEntity parent)
		{
			base.OnCreateEntity(item, parent);

			// Sets the ClientProfile link on this creation path too; no other parent type is
			// linked here.
			if (parent is ClientProfile)
				item.ClientProfile = (ClientProfile)parent;
		}

		public override void OnPreSaveEntity(DbConnector conn, UserProfile item)
		{
			base.OnPreSaveEntity(conn, item);

			// A key is assigned only when none exists, so every saved profile carries a UserKey
			// and an existing key is never replaced.
			if (!item.UserKey.HasValue)
				item.UserKey = Guid.NewGuid();
		}

		private BasicSynchronizer _Synchronizer = null;

		internal BasicSynchronizer Synchronizer
		{
			get
			{
				// Created on first access, then reused for the life of this factory.
				if (_Synchronizer == null)
					_Synchronizer = new BasicSynchronizer();
				return _Synchronizer;
			}
		}

		public override bool DesignEntityField(EntityField field, WebEntity entity, string reason)
		{
			// Starts from the base layout. rc reports whether this method configured the field,
			// and the combo branches below force it to true.
			var rc = base.DesignEntityField(field, entity, null);
			var profile = entity != null ? (UserProfile)entity : null;
			// The logged-in user is matched by LoginName here, whereas OnGetMenuList matches by
			// UserId.
			var isActiveUser = profile != null && profile.LoginName == ActiveUserProfile.LoginName;

			// These rules apply to every profile: the password gets a password editor, LastLogin
			// and ClientKey are read-only, and DefaultRole and RoleName are hidden.
			if (Zeichen.Eq(field.Name, "LoginPassword"))
				field.EditTypeName = "Password";
			if (Zeichen.Eq(field.Name, "LastLogin"))
				field.ReadOnly = true;
			if (Zeichen.Eq(field.Name, "DefaultRole"))
				field.Hide();
			if (Zeichen.Eq(field.Name, "ClientKey"))
				field.ReadOnly = true;
			if (Zeichen.Eq(field.Name, "RoleName"))
				field.Hide();

			if (Zeichen.Eq(field.Name, Prop_ClientId))
			{
				field.MakeCombo(reason == "find");
				// A profile without a client offers every client, sorted by name. A profile with a
				// client shows only that client and locks the field. For example, a new profile
				// with ClientId null lists all clients, while one with ClientId 7 shows just
				// client 7's name.
				if (profile == null || !profile.ClientId.HasValue)
				{
					foreach (ClientProfile client in LorreVex.GetClientProfileList(new SqlWhereClause("ORDER BY Name")))
						field.Add(client.Name, client.ClientId, false);
				}
				else
				{
					field.Add(profile.ClientProfile.Name, profile.ClientId, false);
					field.MakeVisibleReadonly();
				}
				rc = true;
			}

			// On the logged-in user's own profile, that user cannot deactivate themselves, rename
			// their login or change the password here. Only admins may change their own Intranet
			// flag.
			if (isActiveUser)
			{
				if (Zeichen.Eq(field.Name, "Deactivated"))
					field.Hide();
				if (Zeichen.Eq(field.Name, "LoginName"))
					field.MakeVisibleReadonly();
				if (Zeichen.Eq(field.Name, Prop_Intranet) && !ActiveUserProfile.HasRole(RoleAccessLevel.Admin))
					field.MakeVisibleReadonly();
				if (Zeichen.Eq(field.Name, Prop_LoginPassword))
					field.MakeVisibleReadonly();
			}

			// UserKey appears only on search forms; AccessToken is always hidden.
			if (Zeichen.Eq(field.Name, Prop_UserKey) && reason != "find")
				field.Hide();
			if (Zeichen.Eq(field.Name, "AccessToken"))
				field.Hide();

			if (Zeichen.Eq(field.Name, Prop_LanguageId))
			{
				// Languages are ordered by display title, and the first selection entry is
				// relabelled (auto) in both its text and its title.
				field.MakeCombo(LorreVex.GetI18NLanguageList().OrderBy(x => x.VTitle), true);
				field.SelectionValues[0].Text = "(auto)";
				field.SelectionValues[0].Title = "(auto)";
				rc = true;
			}

			return rc;
		}

		public override void OnGetMenuList(IMenu menu, string entityName, UserProfile entity, string reason)
		{
			base.OnGetMenuList(menu, entityName, entity, reason);

			// This own-profile check by UserId is used only for the Clear Forms entry.
			var isActiveUser = entity != null && entity.UserId == ActiveUserProfile.UserId;

			// A single profile outside edit mode gets entries to add a role or an absence. With no
			// entity, the menu offers a new user. Clear Forms appears only on one's own profile
			// when the reason matches "edit".
			if (entity != null && reason != "edit")
			{
				menu.Add(new Menu("Add User Role", "newUserRole", "item"));
				menu.Add(new Menu("Add User Absense", "newHoliday", "item"));
			}
			if (entity == null && reason != "edit")
				menu.Add(new Menu("Add New User", "newUserProfile", "user"));
			if (entity != null && Zeichen.IsEntry("edit", reason) && isActiveUser)
			{
				var clearItem = menu.Add("Clear Forms", "clearForms", "Clear");
				clearItem.Tooltip = "Clear all stored form settings in your browser.\r\nWarning: After clearing forms you must login again!";
			}
		}

		public UserProfile ActiveUserProfile
		{
			get
			{
				// Reads the user held by the manager; this is null until a user is activated, a
				// case GetActiveOrLoginProfile handles.
				return LorreVex.User;
			}
		}

		internal void ActivateUser(UserProfile profile)
		{
			LorreVex.ActivateUser(profile);
		}

		public UserRole GrantRole(UserProfile item, RoleAccessLevel level)
		{
			// New profiles are refused, because the role row is saved at once and needs a stored
			// profile to point to.
			Ensure.IsFalse(item.EntityState == EntityState.New, "Unexpected call of GrantRole for a new user");

			// Granting is idempotent per level: an existing role of that level is returned
			// unchanged. Otherwise one is created with the profile as parent, saved, and appended
			// to the in-memory list so that later calls find it.
			var userRole = LorreVex.UserRoleFactory.GetRoleByAccessLevel(item.UserRoleList, level);
			if (userRole == null)
			{
				userRole = LorreVex.UserRoleFactory.CreateEntity(item);
				userRole.Role = LorreVex.RoleFactory.GetRoleByAccessLevel(level);
				LorreVex.SaveUserRole(userRole);
				item.UserRoleList.Add(userRole);
			}
			return userRole;
		}

		public UserProfile GetUserProfile(string loginName)
		{
			// The query is parameterised on @LoginName. Zero matches and more than one both yield
			// null, so a duplicated login name never resolves to a profile.
			var list = GetEntities(new SqlWhereClause("WHERE LoginName = @LoginName", new object[] { "@LoginName", loginName }));
			return list.Count == 1 ? list[0] : null;
		}

		private UserProfile GetActiveOrLoginProfile()
		{
			// When no user is active, falls back to the manager's LoginName and activates the
			// profile found. If that finds none, the method throws instead of returning null.
			var profile = ActiveUserProfile;
			if (profile == null)
			{
				profile = GetUserProfile(LorreVex.LoginName);
				LorreVex.ActivateUser(profile);
			}
			if (profile == null)
				throw new Exception("No UserProfile, LoginName: " + LorreVex.LoginName);
			return profile;
		}

		public UserRole GetUserRole(string roleName)
		{
			var profile = GetActiveOrLoginProfile();
			// Returns the first role whose name matches, or null when the user has none of that
			// name.
			return profile.UserRoleList.Items.FirstOrDefault(x => Zeichen.Eq(x.Role.Name, roleName));
		}

		public bool HaveOnlyRole(RoleAccessLevel accessLevel)
		{
			var profile = GetActiveOrLoginProfile();
			// True only for exactly one role at that level; a user holding that role plus another,
			// or holding no roles, gets false.
			return profile.UserRoleList.Count == 1 && profile.UserRoleList[0].Role.AccessLevel == accessLevel;
		}

		/// <summary>
		/// Builds a login from the first character plus the last space-separated word, lower-cased,
		/// then spells out umlauts and ß. Example: "Jürgen Müller" gives "j" + "müller" =
		/// "jmüller", then "jmueller". "Anna Maria Schmidt" gives "aschmidt", and the single word
		/// "Max" gives "mmax". The name must be non-empty.
		/// </summary>
		public static string MakeLoginName(string name)
		{
			var parts = name.Split(' ');
			var loginName = (name[0].ToString() + parts[parts.Length - 1]).ToLower();
			// Lower-casing runs first, so capital umlauts are caught in their lower-case forms;
			// each character maps to the replacement at the same index.
			var umlauts = "äöüß";
			var replacements = new string[] { "ae", "oe", "ue", "ss" };
			for (int i = 0; i < umlauts.Length; i++)
			{
				if (loginName.IndexOf(umlauts[i]) != -1)
					loginName = loginName.Replace(umlauts[i].ToString(), replacements[i]);
			}
			return loginName;
		}

	}

}
