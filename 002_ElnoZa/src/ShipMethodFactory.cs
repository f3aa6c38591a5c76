using System;
using Zalvalin.Basics;
using System.Data;
using Zalvalin.Frame;
using System.Xml.Serialization;

namespace ElnoZa
{
    /// <summary>
    /// Maps ShipMethod to table Purchasing.ShipMethod and creates wired-up entities.
    /// </summary>
    public class ShipMethodFactory : WebEntityFactory<ShipMethod, ShipMethodList>
    {
        #region Public Properties
        public static string Prop_ShipMethodId = "ShipMethodId";
        public static string Prop_Name = "Name";
        public static string Prop_ShipBase = "ShipBase";
        public static string Prop_ShipRate = "ShipRate";
        public static string Prop_Rowguid = "Rowguid";
        public static string Prop_ModifiedDate = "ModifiedDate";
        #endregion
        #region Public Field Names
        public static string Field_ShipMethodId = "ShipMethodID";
        public static string Field_Name = "Name";
        public static string Field_ShipBase = "ShipBase";
        public static string Field_ShipRate = "ShipRate";
        /// <summary>
        /// Column name keeps its lower-case spelling; Prop_Rowguid is the C# property name.
        /// </summary>
        public static string Field_Rowguid = "rowguid";
        public static string Field_ModifiedDate = "ModifiedDate";
        #endregion
        public override void OnGetEntity(DbConnector conn, ShipMethod item)
        {
        }
        /// <summary>
        /// Checks whether the provided item is a new item.
        /// </summary>
        /// <param name="conn">The database connection to use.</param>
        /// <param name="item">The provided POCO.</param>
        /// <returns>true if the item is in state New or has no primary key value</returns>
        public override bool IsNew(DbConnector conn, ShipMethod item)
        {
            // A null ShipMethodId forces the item to count as new.
            return item.EntityState == EntityState.New || item.ShipMethodId == null;
        }
        #region Constructor and Loader
        protected ShipMethodFactory(EntityManager manager)
            : base(manager)
        {
            Manager = manager;
            TableSchema = "Purchasing";
            TableName = "ShipMethod";
            // Only the primary key column is listed, matching the single key GetItem supplies.
            Fields = new string[] { "ShipMethodID" };
            Query = null;
            Database = null;
            Properties.Add("ShipMethodId", "int?", "ShipMethodID", "int?", "");
            Properties.Add("Name", "string", "Name", "string", "");
            Properties.Add("ShipBase", "decimal?", "ShipBase", "decimal?", "");
            Properties.Add("ShipRate", "decimal?", "ShipRate", "decimal?", "");
            // Registers the property-to-column mapping, including the Rowguid-to-rowguid casing
            // difference.
            Properties.Add("Rowguid", "Guid?", "rowguid", "Guid?", "");
            Properties.Add("ModifiedDate", "DateTime?", "ModifiedDate", "DateTime?", "");
        }
        #endregion
        [XmlIgnore()]
        public static string EntityName { get { return "ShipMethod"; } set { } }
        [XmlIgnore()]
        public static string EntityListName { get { return "ShipMethodList"; } set { } }
        [XmlIgnore()]
        public static string EntityFactoryName { get { return "ShipMethodFactory"; } set { } }
        internal static ShipMethodFactory CreateFactory(EntityManager manager)
        {
            return new ShipMethodFactory(manager);
        }
        public override ShipMethod CreateEntity()
        {
            ShipMethod item = new ShipMethod()
            {
            };
            // Wires the manager to change notifications and manager lookup for every created
            // ShipMethod.
            item.PropertyChanging += new System.ComponentModel.PropertyChangingEventHandler(Manager.WebEntity_PropertyChanging);
            item.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(Manager.WebEntity_PropertyChanged);
            item.AquireEntityManager += new WebEntity.EntityManagerEventHandler(Manager.AquireEntityManager);
            return item;
        }
        /// <summary>
        /// Returns a typed entity of type ShipMethod by its primary key.
        /// </summary>
        /// <param name="shipMethodId">Value for field ShipMethodID(may be null)</param>
        /// <returns>ShipMethod entity</returns>
        public ShipMethod GetItem(int? shipMethodId)
        {
            // Zero leaves the connection to the base class; a null key is passed through as given.
            return GetEntity(0, shipMethodId);
        }
    
        /// <summary>
        /// Returns a typed entity of type ShipMethod by its primary key using a custom connection to the database.
        /// </summary>
        /// <param name="conn">Custom DbConnector connection to use</param>
        /// <param name="shipMethodId">Value for field ShipMethodID(may be null)</param>
        /// <returns>ShipMethod entity</returns>
        public ShipMethod GetItem(DbConnector conn, int? shipMethodId)
        {
            return GetEntity(conn, shipMethodId);
        }
        public AdvEntityManager AdvEntityManager
        {
            // Cast fails at runtime if the factory's manager is not an AdvEntityManager.
            get { return (AdvEntityManager)Manager; }
        }
        public string Translate(string text)
        {
            return Manager.Translate(text, EntityName, typeof(ShipMethod).Namespace);
        }
    }
}
