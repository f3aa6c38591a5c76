/*
 * Maps dbo.HolidayType with HolidayTypeId as its single key and creates HolidayType entities whose
 * change events report to this factory's manager. GetItem loads by key, on the default path or on
 * a given connection. Translate asks the manager, passing the HolidayType entity name and
 * namespace as context.
 */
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
	public class HolidayTypeFactory : WebEntityFactory<HolidayType, HolidayTypeList>
	{
		/// <summary>
		/// Prop_ names key the entity value store, and Field_ names are column names for SQL text.
		/// Each pair holds the same string.
		/// </summary>
		public static string Prop_HolidayTypeId = "HolidayTypeId";
		public static string Prop_TypeName = "TypeName";
		public static string Prop_ContactTypeCategory = "ContactTypeCategory";
		public static string Prop_CategoryName = "CategoryName";

		public static string Field_HolidayTypeId = "HolidayTypeId";
		public static string Field_TypeName = "TypeName";
		public static string Field_ContactTypeCategory = "ContactTypeCategory";
		public static string Field_CategoryName = "CategoryName";

		protected HolidayTypeFactory(EntityManager manager) : base(manager)
		{
			Manager = manager;
			base.TableSchema = "dbo";
			TableName = "HolidayType";
			Fields = new string[] { "HolidayTypeId" };
			Query = null;
			Database = null;
			base.Properties.Add("HolidayTypeId", "long?", "HolidayTypeId", "long?", "", null);
			base.Properties.Add("TypeName", "string", "TypeName", "string", "", null);
			// Registered with the enum as its property type but int? as its field type, matching
			// how the entity property converts to and from integers.
			base.Properties.Add("ContactTypeCategory", "ContactTypeCategory?", "ContactTypeCategory", "int?", "", null);
			base.Properties.Add("CategoryName", "string", "CategoryName", "string", "", null);
		}

		[XmlIgnore()]
		public static string EntityName { get { return "HolidayType"; } set {; } }

		[XmlIgnore()]
		public static string EntityListName { get { return "HolidayTypeList"; } set {; } }

		[XmlIgnore()]
		public static string EntityFactoryName { get { return "HolidayTypeFactory"; } set {; } }

		internal static HolidayTypeFactory CreateFactory(EntityManager manager)
		{
			return new HolidayTypeFactory(manager);
		}

		/// <summary>
		/// Each new entity gets its change and AquireEntityManager events wired to Manager, which
		/// must already be set, since the += reads it.
		/// </summary>
		public override HolidayType CreateEntity()
		{
			HolidayType item = new HolidayType();
			item.PropertyChanging += Manager.WebEntity_PropertyChanging;
			item.PropertyChanged += Manager.WebEntity_PropertyChanged;
			item.AquireEntityManager += Manager.AquireEntityManager;
			return item;
		}

		/// <summary>
		/// The id goes in as a one-element key array, matching the single column in Fields.
		/// </summary>
		public HolidayType GetItem(long? holidayTypeId)
		{
			return base.GetEntity(0, new object[] { holidayTypeId });
		}

		public HolidayType GetItem(DbConnector conn, long? holidayTypeId)
		{
			return GetEntity(conn, new object[] { holidayTypeId });
		}

		/// <summary>
		/// The cast throws if the manager is not a LorreVex.
		/// </summary>
		public LorreVex LorreVex
		{
			get
			{
				return (LorreVex)Manager;
			}
		}

		public string Translate(string text)
		{
			return Manager.Translate(text, EntityName, typeof(HolidayType).Namespace);
		}
	}
}
