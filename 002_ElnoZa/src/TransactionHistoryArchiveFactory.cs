using System;
using System.Data;
using System.Runtime.CompilerServices;
using System.Xml.Serialization;
using ElnoZa;
using Zalvalin.Basics;
using Zalvalin.Frame;

namespace ElnoZa
{
    /// <summary>
    /// Type safe item list factory.
    /// </summary>
    public class TransactionHistoryArchiveFactory : WebEntityFactory<TransactionHistoryArchive, TransactionHistoryArchiveList>
    {
		public override void OnGetEntity(DbConnector conn, TransactionHistoryArchive item)
		{
		}

		/// <summary>
		/// An item counts as new while it is being created or while its key is null. An entity
		/// whose TransactionId was never set is therefore always treated as new.
		/// </summary>
		public override bool IsNew(DbConnector conn, TransactionHistoryArchive item)
		{
			return (item.EntityState == EntityState.New || item.TransactionId == default(int?));
		}

        /// <summary>
        /// This Initializes the properties and other variables
        /// it is only called when the entity manager is called
        /// the frist time, some environment check will call the entity
        /// manager before the database connection is up
        /// </summary>
        protected TransactionHistoryArchiveFactory(EntityManager manager) : base(manager)
        {
            // Table and key settings are assigned in the constructor, so each manager gets its own
            // configured factory instance.
            Manager = manager;
            TableSchema = "Production";
            TableName = "TransactionHistoryArchive";
            // The single key column. GetItem passes exactly one key value, which lines up with
            // this one-element array.
            Fields = new string[] { Field_TransactionId };
            Query = null;
            Database = null;
            // Arguments are the property name, its type, the column name, and the column type.
            // Property and column names differ only in the case of "Id"/"ID", so both spellings
            // have to stay in step with the Prop_ and Field_ constants below.
            Properties.Add("TransactionId", "int?", "TransactionID", "int?", "", null);
            Properties.Add("ProductId", "int?", "ProductID", "int?", "", null);
            Properties.Add("ReferenceOrderId", "int?", "ReferenceOrderID", "int?", "", null);
            Properties.Add("ReferenceOrderLineId", "int?", "ReferenceOrderLineID", "int?", "", null);
            Properties.Add("TransactionDate", "DateTime?", "TransactionDate", "DateTime?", "", null);
            Properties.Add("TransactionType", "string", "TransactionType", "string", "", null);
            Properties.Add("Quantity", "int?", "Quantity", "int?", "", null);
            Properties.Add("ActualCost", "decimal?", "ActualCost", "decimal?", "", null);
            Properties.Add("ModifiedDate", "DateTime?", "ModifiedDate", "DateTime?", "", null);
        }

        /// <summary>
        /// Prop_ names are the C# property names. Field_ names are the column names used as indexer
        /// keys in the entity.
        /// </summary>
        public static string Prop_TransactionId = "TransactionId";
        public static string Prop_ProductId = "ProductId";
        public static string Prop_ReferenceOrderId = "ReferenceOrderId";
        public static string Prop_ReferenceOrderLineId = "ReferenceOrderLineId";
        public static string Prop_TransactionDate = "TransactionDate";
        public static string Prop_TransactionType = "TransactionType";
        public static string Prop_Quantity = "Quantity";
        public static string Prop_ActualCost = "ActualCost";
        public static string Prop_ModifiedDate = "ModifiedDate";
        public static string Field_TransactionId = "TransactionID";
        public static string Field_ProductId = "ProductID";
        public static string Field_ReferenceOrderId = "ReferenceOrderID";
        public static string Field_ReferenceOrderLineId = "ReferenceOrderLineID";
        public static string Field_TransactionDate = "TransactionDate";
        public static string Field_TransactionType = "TransactionType";
        public static string Field_Quantity = "Quantity";
        public static string Field_ActualCost = "ActualCost";
        public static string Field_ModifiedDate = "ModifiedDate";

        [XmlIgnore]
        public static string EntityName { get { return "TransactionHistoryArchive"; } set { } }

        [XmlIgnore]
        public static string EntityListName { get { return "TransactionHistoryArchiveList"; } set { } }

        [XmlIgnore]
        public static string EntityFactoryName { get { return "TransactionHistoryArchiveFactory"; } set { } }

        /// <summary>
        /// Creates an ItemFactory for a particular entity manager.
        /// </summary>
        internal static TransactionHistoryArchiveFactory CreateFactory(EntityManager manager)
        {
            return new TransactionHistoryArchiveFactory(manager);
        }

        /// <summary>
        /// Creates a new entity instance
        /// </summary>
        public override TransactionHistoryArchive CreateEntity()
        {
            // Entities built with new instead of through this method miss the manager's change and
            // manager-lookup handlers.
            TransactionHistoryArchive entity = new TransactionHistoryArchive();
            // Each entity keeps references to the manager's handlers, which keeps that manager
            // reachable for as long as the entity is.
            entity.PropertyChanging += new System.ComponentModel.PropertyChangingEventHandler(Manager.WebEntity_PropertyChanging);
            entity.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(Manager.WebEntity_PropertyChanged);
            entity.AquireEntityManager += new WebEntity.EntityManagerEventHandler(Manager.AquireEntityManager);
            return entity;
        }

        /// <summary>
        /// Get an entity of ItemType.
        /// current connection, if available, will be used, otherwise
        /// the connection string property is used to connect to the
        /// database.
        /// </summary>
		public TransactionHistoryArchive GetItem(int? transactionId)
		{
            // Uses KeyFlags.None with no explicit connection.
            return this.GetEntity(KeyFlags.None, transactionId);
		}

        /// <summary>
        /// Get an entity of ItemType.
        /// </summary>
		public TransactionHistoryArchive GetItem(DbConnector conn, int? transactionId)
		{
			// Runs on the caller's connection with default key handling.
			return GetEntity(conn, transactionId);
		}

        /// <summary>
        /// Throws InvalidCastException if this factory was created for a manager that is not an
        /// AdvEntityManager.
        /// </summary>
        public AdvEntityManager AdvEntityManager { get { return ((AdvEntityManager)(Manager)); } }

    	public string Translate ( string text )
		{
			// Translation is scoped by entity name and by the entity's namespace, here
			// "ElnoZa".
			return Manager.Translate(text, EntityName, typeof(TransactionHistoryArchive).Namespace);
		}
    }
}
