/*
 * Describes the dbo.ClientProfile table to the entity framework, with ClientId as its single key,
 * and serves lookups on it. The constructor registers each property with its type, and
 * CreateEntity builds entities whose change events report to the factory's manager. Rows are found
 * by key through GetItem or by client number through GetItemByNumber. DesignEntityField and
 * OnGetMenuList adjust the edit form and the menu.
 */
using System;
using System.ServiceModel;
using System.ServiceModel.Web;
using Zalvalin.Ble;
using Zalvalin.Frame;
using Zalvalin.AspComp;
using Zalvalin.Basics;
using Zalvalin.Frame.DbServices;
using System.Web.UI.WebControls;
using System.Xml.Serialization;
using Zalvalin.AspComp.Wdl;
using Zalvalin.Security;

namespace Zalvalin.Entity
{
	public class ClientProfileFactory : WebEntityFactory<ClientProfile, ClientProfileList>
	{
		/// <summary>
		/// Prop_ names key the entity value store, and Field_ names are column names used in SQL
		/// text. Each pair holds the same string.
		/// </summary>
		public static string Prop_ClientId = "ClientId";
		public static string Prop_ClientNumber = "ClientNumber";
		public static string Prop_ClientKey = "ClientKey";
		public static string Prop_Name = "Name";
		public static string Prop_Description = "Description";
		public static string Prop_ContactId = "ContactId";
		public static string Prop_ImageName = "ImageName";
		public static string Prop_UserImageId = "UserImageId";
		public static string Prop_StyleThemeId = "StyleThemeId";

		public static string Field_ClientId = "ClientId";
		public static string Field_ClientNumber = "ClientNumber";
		public static string Field_ClientKey = "ClientKey";
		public static string Field_Name = "Name";
		public static string Field_Description = "Description";
		public static string Field_ContactId = "ContactId";
		public static string Field_ImageName = "ImageName";
		public static string Field_UserImageId = "UserImageId";
		public static string Field_StyleThemeId = "StyleThemeId";

		protected ClientProfileFactory(EntityManager manager) : base(manager)
		{
			Manager = manager;
			base.TableSchema = "dbo";
			TableName = "ClientProfile";
			Fields = new string[] { "ClientId" };
			Query = null;
			Database = null;
			base.Properties.Add("ClientId", "long?", "ClientId", "long?", "", null);
			base.Properties.Add("ClientNumber", "int?", "ClientNumber", "int?", "", null);
			base.Properties.Add("ClientKey", "Guid?", "ClientKey", "Guid?", "", null);
			base.Properties.Add("Name", "string", "Name", "string", "", null);
			base.Properties.Add("Description", "string", "Description", "string", "", null);
			base.Properties.Add("ContactId", "long?", "ContactId", "long?", "", null);
			base.Properties.Add("ImageName", "string", "ImageName", "string", "", null);
			base.Properties.Add("UserImageId", "int?", "UserImageId", "int?", "", null);
			base.Properties.Add("StyleThemeId", "long?", "StyleThemeId", "long?", "", null);
		}

		[XmlIgnore()]
		public static string EntityName { get { return "ClientProfile"; } set {; } }

		[XmlIgnore()]
		public static string EntityListName { get { return "ClientProfileList"; } set {; } }

		[XmlIgnore()]
		public static string EntityFactoryName { get { return "ClientProfileFactory"; } set {; } }

		internal static ClientProfileFactory CreateFactory(EntityManager manager)
		{
			return new ClientProfileFactory(manager);
		}

		/// <summary>
		/// The handlers are read from Manager at this point, so the factory's manager must be set
		/// or the += throws.
		/// </summary>
		public override ClientProfile CreateEntity()
		{
			ClientProfile item = new ClientProfile();
			item.PropertyChanging += Manager.WebEntity_PropertyChanging;
			item.PropertyChanged += Manager.WebEntity_PropertyChanged;
			item.AquireEntityManager += Manager.AquireEntityManager;
			return item;
		}

		public ClientProfile GetItem(long? clientId)
		{
			return base.GetEntity(0, new object[] { clientId });
		}

		/// <summary>
		/// Same key lookup, on a connection the caller supplies.
		/// </summary>
		public ClientProfile GetItem(DbConnector conn, long? clientId)
		{
			return GetEntity(conn, new object[] { clientId });
		}

		/// <summary>
		/// The cast throws if the factory was built with a manager that is not a LorreVex.
		/// </summary>
		public LorreVex LorreVex
		{
			get
			{
				return (LorreVex)Manager;
			}
		}

		/// <summary>
		/// Hands the manager the entity name and namespace along with the text, as context for the
		/// lookup.
		/// </summary>
		public string Translate(string text)
		{
			return Manager.Translate(text, EntityName, typeof(ClientProfile).Namespace);
		}

		/// <summary>
		/// Returns the base visibility unchanged. ClientKey is hidden for every reason except
		/// "find", and hiding it does not change the returned flag.
		/// </summary>
		public override bool DesignEntityField(EntityField field, WebEntity entity, string reason)
		{
			bool visible = base.DesignEntityField(field, entity);
			if (Zeichen.Eq(field.Name, Prop_ClientKey) && reason != "find")
			{
				field.Hide();
			}

			return visible;
		}

		/// <summary>
		/// The "New User" entry is added only when an entity is present and the reason is not
		/// "edit".
		/// </summary>
		public override void OnGetMenuList(IMenu menu, string entityName, ClientProfile entity, string reason)
		{
			base.OnGetMenuList(menu, entityName, entity, reason);

			if (reason != "edit" && entity != null)
			{
				menu.Add("New User", "newUser", "user");
			}
		}

		/// <summary>
		/// The query is parameterised on ClientNumber with no ordering, so if several rows share a
		/// number, the first one the list holds is returned. Returns null when none match.
		/// </summary>
		public ClientProfile GetItemByNumber(int clientNumber)
		{
			var list = GetEntities(new SqlWhereClause("WHERE ClientNumber = @ClientNumber", "@ClientNumber", clientNumber));
			if (list.Count == 0) return null;
			return list[0];
		}

		/// <summary>
		/// Comes from the global configuration, not from this factory's manager or table.
		/// </summary>
		public int GetActiveLicensee()
		{
			return Config.Instanz.Settings.TenantNumber;
		}
	}
}
