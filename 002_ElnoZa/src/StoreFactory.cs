/*
 * Builds and loads Store entities for the Sales.Store table. The constructor records the table,
 * its key column and the property-to-column mapping, and CreateEntity wires each new Store to the
 * manager's change events and manager lookup. IsNew, GetItem and OnCreateEntityAuto override hooks
 * of the generic base factory with Store-specific rules, and the Prop_ and Field_ strings name the
 * properties and columns for callers.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using Zalvalin.Basics;
using Zalvalin.Frame;
using System.Xml.Serialization;
using System.CodeDom.Compiler;

namespace ElnoZa {
	public class StoreFactory : WebEntityFactory<Store, StoreList> {

		public override void OnGetEntity(DbConnector conn, Store item) {
		}

		public override bool IsNew(DbConnector conn, Store item) {
			// A store counts as new when its state says so or when it has no key yet, for example
			// a loaded entity whose BusinessEntityId was set to null.
			bool isNew = (item.EntityState == EntityState.New || item.BusinessEntityId == null);

			return isNew;
		}

		/// <summary>
		/// Protected, so instances come from CreateFactory.
		/// </summary>
		protected StoreFactory(EntityManager manager) : base(manager) {
			Manager = manager;
			TableSchema = "Sales";
			TableName = "Store";
			// The one key column; GetItem passes a single BusinessEntityId to GetEntity to match
			// it.
			Fields = new string[] {"BusinessEntityID"};
			Query = null;
			Database = null;

			// Arguments are the property name and type, the column name and type, an empty string,
			// and, for foreign keys, the related entity name.
			Properties.Add("BusinessEntityId", "int?", "BusinessEntityID", "int?", "", "BusinessEntity");
			Properties.Add("Name", "string", "Name", "string", "");
			Properties.Add("SalesPersonId", "int?", "SalesPersonID", "int?", "", "SalesPerson");
			Properties.Add("Demographics", "string", "Demographics", "string", "");
			Properties.Add("Rowguid", "Guid?", "rowguid", "Guid?", "");
			Properties.Add("ModifiedDate", "DateTime?", "ModifiedDate", "DateTime?", "");

		}

		[XmlIgnore]
		public static string EntityName {
			get {
				return "Store";
			}
			set {
				// skip asignments
			}
		}

		[XmlIgnore]
		public static string EntityListName {
			get {
				return "StoreList";
			}
			set {
				// skip asignments
			}
		}

		[XmlIgnore]
		public static string EntityFactoryName {
			get {
				return "StoreFactory";
			}
			set {
				// skip asignments
			}
		}

		internal static StoreFactory CreateFactory(EntityManager manager) {
			return new StoreFactory(manager);
		}

		public override Store CreateEntity() {
			Store item = new Store();
			item.PropertyChanging += Manager.WebEntity_PropertyChanging;
			item.PropertyChanged += Manager.WebEntity_PropertyChanged;
			item.AquireEntityManager += Manager.AquireEntityManager;
			return item;
		}

		/// <summary>
		/// After the base handling, a BusinessEntity or SalesPerson parent is attached through the
		/// navigation setter, which also copies the parent's key into the matching column. Any
		/// other parent is left unlinked.
		/// </summary>
		public override void OnCreateEntityAuto(Store item, WebEntity parent) {
			base.OnCreateEntityAuto(item, parent);
			if (parent == null)
				return;

			if (parent is BusinessEntity) {
				item.BusinessEntity = (BusinessEntity)parent;
			}
			else if (parent is SalesPerson) {
				item.SalesPerson = (SalesPerson)parent;
			}
		}		

		public static string Prop_BusinessEntityId = "BusinessEntityId";
		public static string Prop_Name = "Name";
		public static string Prop_SalesPersonId = "SalesPersonId";
		public static string Prop_Demographics = "Demographics";
		public static string Prop_Rowguid = "Rowguid";
		public static string Prop_ModifiedDate = "ModifiedDate";


		/// <summary>
		/// Column names can differ from the Prop_ names in case, for example Rowguid versus
		/// rowguid.
		/// </summary>
		public static string Field_BusinessEntityId = "BusinessEntityID";
		public static string Field_Name = "Name";
		public static string Field_SalesPersonId = "SalesPersonID";
		public static string Field_Demographics = "Demographics";
		public static string Field_Rowguid = "rowguid";
		public static string Field_ModifiedDate = "ModifiedDate";


		public Store GetItem(int? businessEntityId) {
			return GetEntity(0, businessEntityId);
		}

		public Store GetItem(DbConnector conn, int? businessEntityId) {
			return GetEntity(conn, businessEntityId);
		}

		public AdvEntityManager AdvEntityManager {
			get {
				return (AdvEntityManager)Manager;
			}
		}

		public string Translate(string text) {
			return Manager.Translate(text, EntityName, typeof(Store).Namespace);
		}
	} // eof StoreFactory
} // eof ElnoZa
