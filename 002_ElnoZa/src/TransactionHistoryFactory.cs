/*
 * Creates and loads TransactionHistory entities for the Production.TransactionHistory table. The
 * constructor records schema, table, the TransactionID key and the property-to-column mapping.
 * CreateEntity hooks each new entity to the manager's events, and OnCreateEntityAuto links an
 * entity created under a Product parent. GetItem reads one row by key, and the Prop_ and Field_
 * strings give property and column names for callers.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using Zalvalin.Basics;
using Zalvalin.Frame;
using System.Xml.Serialization;
using System.CodeDom.Compiler;

namespace ElnoZa {
	public class TransactionHistoryFactory : WebEntityFactory<TransactionHistory, TransactionHistoryList> {

		public override void OnGetEntity(DbConnector conn, TransactionHistory item) {
		}

		public override bool IsNew(DbConnector conn, TransactionHistory item) {
			// New when the entity state says so or when TransactionId is still null, so an entity
			// without a key is never treated as an existing row.
			bool isNew = (item.EntityState == EntityState.New || item.TransactionId == null);

			return isNew;
		}

		/// <summary>
		/// Protected; CreateFactory is the way to obtain an instance.
		/// </summary>
		protected TransactionHistoryFactory(EntityManager manager) : base(manager) {
			Manager = manager;
			TableSchema = "Production";
			TableName = "TransactionHistory";
			// Single key column, matching the single transactionId that GetItem hands to
			// GetEntity.
			Fields = new string[] {"TransactionID"};
			Query = null;
			Database = null;

			// Each entry pairs a property name and type with its column name and type; ProductId
			// also names its related entity, Product.
			Properties.Add("TransactionId", "int?", "TransactionID", "int?", "");
			Properties.Add("ProductId", "int?", "ProductID", "int?", "", "Product");
			Properties.Add("ReferenceOrderId", "int?", "ReferenceOrderID", "int?", "");
			Properties.Add("ReferenceOrderLineId", "int?", "ReferenceOrderLineID", "int?", "");
			Properties.Add("TransactionDate", "DateTime?", "TransactionDate", "DateTime?", "");
			Properties.Add("TransactionType", "string", "TransactionType", "string", "");
			Properties.Add("Quantity", "int?", "Quantity", "int?", "");
			Properties.Add("ActualCost", "decimal?", "ActualCost", "decimal?", "");
			Properties.Add("ModifiedDate", "DateTime?", "ModifiedDate", "DateTime?", "");

		}

		[XmlIgnore]
		public static string EntityName {
			get {
				return "TransactionHistory";
			}
			set {
				// skip asignments
			}
		}

		[XmlIgnore]
		public static string EntityListName {
			get {
				return "TransactionHistoryList";
			}
			set {
				// skip asignments
			}
		}

		[XmlIgnore]
		public static string EntityFactoryName {
			get {
				return "TransactionHistoryFactory";
			}
			set {
				// skip asignments
			}
		}

		internal static TransactionHistoryFactory CreateFactory(EntityManager manager) {
			return new TransactionHistoryFactory(manager);
		}

		/// <summary>
		/// Subscribing the manager's handlers lets it observe property changes on the new entity
		/// and answer its AquireEntityManager requests.
		/// </summary>
		public override TransactionHistory CreateEntity() {
			TransactionHistory item = new TransactionHistory();
			item.PropertyChanging += Manager.WebEntity_PropertyChanging;
			item.PropertyChanged += Manager.WebEntity_PropertyChanged;
			item.AquireEntityManager += Manager.AquireEntityManager;
			return item;
		}

		/// <summary>
		/// After the base handling, a Product parent is assigned through the navigation setter,
		/// which also copies its ProductId. A null parent or any other parent type leaves the
		/// entity unlinked.
		/// </summary>
		public override void OnCreateEntityAuto(TransactionHistory item, WebEntity parent) {
			base.OnCreateEntityAuto(item, parent);
			if (parent == null)
				return;

			if (parent is Product) {
				item.Product = (Product)parent;
			}
		}		

		public static string Prop_TransactionId = "TransactionId";
		public static string Prop_ProductId = "ProductId";
		public static string Prop_ReferenceOrderId = "ReferenceOrderId";
		public static string Prop_ReferenceOrderLineId = "ReferenceOrderLineId";
		public static string Prop_TransactionDate = "TransactionDate";
		public static string Prop_TransactionType = "TransactionType";
		public static string Prop_Quantity = "Quantity";
		public static string Prop_ActualCost = "ActualCost";
		public static string Prop_ModifiedDate = "ModifiedDate";


		/// <summary>
		/// Database column names, which differ from the Prop_ names in the casing of the Id suffix.
		/// </summary>
		public static string Field_TransactionId = "TransactionID";
		public static string Field_ProductId = "ProductID";
		public static string Field_ReferenceOrderId = "ReferenceOrderID";
		public static string Field_ReferenceOrderLineId = "ReferenceOrderLineID";
		public static string Field_TransactionDate = "TransactionDate";
		public static string Field_TransactionType = "TransactionType";
		public static string Field_Quantity = "Quantity";
		public static string Field_ActualCost = "ActualCost";
		public static string Field_ModifiedDate = "ModifiedDate";


		/// <summary>
		/// Same lookup as the overload below but without a caller-supplied connection.
		/// </summary>
		public TransactionHistory GetItem(int? transactionId) {
			return GetEntity(0, transactionId);
		}

		public TransactionHistory GetItem(DbConnector conn, int? transactionId) {
			return GetEntity(conn, transactionId);
		}

		public AdvEntityManager AdvEntityManager {
			get {
				return (AdvEntityManager)Manager;
			}
		}

		/// <summary>
		/// Passes "TransactionHistory" and the entity's namespace to the manager as context for the
		/// translation.
		/// </summary>
		public string Translate(string text) {
			return Manager.Translate(text, EntityName, typeof(TransactionHistory).Namespace);
		}
	} // eof TransactionHistoryFactory
} // eof ElnoZa
