/*
 * Creates, configures and queries UserRole entities against dbo.UserRole, keyed by UserRoleId.
 * UserId and RoleId are registered as links to UserProfile and Role. CreateEntity wires new
 * entities to the manager's events, and the OnCreate hooks attach a parent profile or role.
 * DesignEntityField builds the role and user pickers for forms, and GetRoleByAccessLevel finds a
 * user's role of a given access level, as UserProfileFactory.GrantRole uses it.
 */
#pragma warning disable 108


using Zalvalin;
using Zalvalin.Frame;
using Zalvalin.Query;
using Zalvalin.Basics;
using Zalvalin.Query.Sql;
using Zalvalin.IO;
using Zalvalin.IO.Text;

namespace Zalvalin.Entity
{
	public class UserRoleFactory : WebEntityFactory<UserRole, UserRoleList>
	{
		public static string Prop_UserRoleId = "UserRoleId";
		public static string Prop_UserId = "UserId";
		public static string Prop_RoleId = "RoleId";

		public static string Field_UserRoleId = "UserRoleId";
		public static string Field_UserId = "UserId";
		public static string Field_RoleId = "RoleId";


	// protected constructor with required parameter manager

		protected UserRoleFactory(EntityManager manager): base(manager)
		{
			Manager = manager;
			TableSchema = "dbo";
			TableName = "UserRole";
			Fields = new string[] { "UserRoleId" };
			Query = null;
			// optional: define a specific database for this connection (Navision, ...)
			Database = null;

			// define properties

			Properties.Add("UserRoleId", "long?", "UserRoleId", "long?", "", null);
			Properties.Add("UserId", "long?", "UserId", "long?", "", "UserProfile");
			Properties.Add("RoleId", "long?", "RoleId", "long?", "", "Role");

		}

		[System.Xml.Serialization.XmlIgnore]
		public static string EntityName
		{
			get
			{
				return "UserRole";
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
				return "UserRoleList";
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
				return "UserRoleFactory";
			}
			set
			{
			}

		}

	// factory method: explicitly always a new instance

		static internal UserRoleFactory CreateFactory(EntityManager manager)
		{
			var factory = new UserRoleFactory(manager);
			return factory;
		}

		public override UserRole CreateEntity()
		{
			var item = new UserRole();
			// Routes the entity's change notifications and manager lookups to the owning manager.
			item.PropertyChanging += Manager.WebEntity_PropertyChanging;
			item.PropertyChanged += Manager.WebEntity_PropertyChanged;
			item.AquireEntityManager += Manager.AquireEntityManager;
			return item;
		}

		// entity created now; the initialization in Factory can only use only parent or already known information

		public override void OnCreateEntityAuto(UserRole item, WebEntity parent)
		{
			base.OnCreateEntityAuto(item, parent);

			// A Role parent sets both the cached role and RoleId through the property setter; a
			// UserProfile parent likewise sets UserId.
			if (parent == null)
				return;

			if (parent is Role)
			{
				item.Role = (Role)parent;
			}
			else if (parent is UserProfile)
			{
				item.UserProfile = (UserProfile)parent;
			}

		}

	// overloaded methods for derived factory
	// ------------------------

		public UserRole GetItem(long? userRoleId)
		{
			return base.GetEntity(0, userRoleId);
		}

		public UserRole GetItem(DbConnector conn, long? userRoleId)
		{
			return GetEntity(conn, userRoleId);
		}

		// context: cast Manager to derived manager type

		public LorreVex LorreVex { get { return (LorreVex)Manager; } }

		public string Translate(string text)
		{
			return Manager.Translate(text, EntityName, typeof(UserRole).Namespace);
		}

		public override void OnCreateEntity(UserRole item, WebEntity parent)
		{
			base.OnCreateEntity(item, parent);

			// Only a profile parent is linked on this path; a Role parent is linked only by
			// OnCreateEntityAuto.
			if (parent is UserProfile)
				item.UserProfile = (UserProfile)parent;
		}

		public override bool DesignEntityField(EntityField field, WebEntity entity, string reason)
		{
			var rc = base.DesignEntityField(field, entity, null);
			var userRole = entity != null ? (UserRole)entity : null;

			if (Zeichen.Eq(field.Name, "RoleId"))
			{
				// Every role, sorted by name, is offered for RoleId.
				field.MakeCombo(LorreVex.GetRoleList(new SqlWhereClause("ORDER BY Name")), true);
				rc = true;
			}

			// With no entity and reason "userprofile", the user is hidden from the form. Otherwise
			// a role with no linked profile offers all profiles by name, and a linked role shows
			// only its own profile, locked.
			if (Zeichen.Eq(field.Name, "UserId") && userRole == null && reason == "userprofile")
			{
				field.Hide();
			}
			else if (Zeichen.Eq(field.Name, "UserId"))
			{
				// Reading UserProfile can load the profile from the database, and throws if UserId
				// points at no valid profile.
				if (userRole == null || userRole.UserProfile == null)
				{
					field.MakeCombo(LorreVex.GetUserProfileList(new SqlWhereClause("ORDER BY Name")), true);
				}
				else
				{
					field.MakeCombo(false);
					field.Add(userRole.UserProfile.VTitle, userRole.UserId, false);
					field.MakeVisibleReadonly();
				}
				rc = true;
			}

			return rc;
		}

		public UserRole GetRoleByAccessLevel(UserRoleList list, RoleAccessLevel level)
		{
			// Returns the first role in list order whose access level matches, or null. Each
			// entry's Role is loaded on demand if it is not cached.
			foreach (UserRole userRole in list)
			{
				if (userRole.Role.AccessLevel == level)
					return userRole;
			}
			return null;
		}

	}

}
