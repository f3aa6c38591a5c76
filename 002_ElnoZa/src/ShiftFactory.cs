using System;
using Zalvalin.Basics;
using System.Data;
using Zalvalin.Frame;
using System.Xml.Serialization;

namespace ElnoZa
{
    /// <summary>
    /// Maps Shift to table HumanResources.Shift and creates wired-up entities.
    /// </summary>
    public class ShiftFactory : WebEntityFactory<Shift, ShiftList>
    {
        #region Public Properties
        public static string Prop_ShiftId = "ShiftId";
        public static string Prop_Name = "Name";
        public static string Prop_StartTime = "StartTime";
        public static string Prop_EndTime = "EndTime";
        public static string Prop_ModifiedDate = "ModifiedDate";
        #endregion
        #region Public Field Names
        /// <summary>
        /// Column names used in SQL and in the entity's value store; Prop_ values are the C#
        /// property names.
        /// </summary>
        public static string Field_ShiftId = "ShiftID";
        public static string Field_Name = "Name";
        public static string Field_StartTime = "StartTime";
        public static string Field_EndTime = "EndTime";
        public static string Field_ModifiedDate = "ModifiedDate";
        #endregion
        public override void OnGetEntity(DbConnector conn, Shift item)
        {
        }
        /// <summary>
        /// Checks whether the provided item is a new item.
        /// </summary>
        /// <param name="conn">The database connection to use.</param>
        /// <param name="item">The provided POCO.</param>
        /// <returns>true if the item is in state New or has no primary key value</returns>
        public override bool IsNew(DbConnector conn, Shift item)
        {
            // A null ShiftId makes the item new regardless of its recorded state.
            return item.EntityState == EntityState.New || item.ShiftId == null;
        }
        #region Constructor and Loader
        protected ShiftFactory(EntityManager manager)
            : base(manager)
        {
            Manager = manager;
            TableSchema = "HumanResources";
            TableName = "Shift";
            // Only the primary key column is listed; GetItem supplies exactly one value for it.
            Fields = new string[] { "ShiftID" };
            Query = null;
            Database = null;
            // Property name and type, then column name and type; used by Shift.IsRegisteredField.
            Properties.Add("ShiftId", "byte?", "ShiftID", "byte?", "");
            Properties.Add("Name", "string", "Name", "string", "");
            Properties.Add("StartTime", "TimeSpan?", "StartTime", "TimeSpan?", "");
            Properties.Add("EndTime", "TimeSpan?", "EndTime", "TimeSpan?", "");
            Properties.Add("ModifiedDate", "DateTime?", "ModifiedDate", "DateTime?", "");
        }
        #endregion
        [XmlIgnore()]
        public static string EntityName { get { return "Shift"; } set { } }
        [XmlIgnore()]
        public static string EntityListName { get { return "ShiftList"; } set { } }
        [XmlIgnore()]
        public static string EntityFactoryName { get { return "ShiftFactory"; } set { } }
        internal static ShiftFactory CreateFactory(EntityManager manager)
        {
            return new ShiftFactory(manager);
        }
        public override Shift CreateEntity()
        {
            Shift item = new Shift()
            {
            };
            // Wires the manager to change notifications and manager lookup for every created
            // Shift.
            item.PropertyChanging += new System.ComponentModel.PropertyChangingEventHandler(Manager.WebEntity_PropertyChanging);
            item.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(Manager.WebEntity_PropertyChanged);
            item.AquireEntityManager += new WebEntity.EntityManagerEventHandler(Manager.AquireEntityManager);
            return item;
        }
        /// <summary>
        /// Returns a typed entity of type Shift by its primary key.
        /// </summary>
        /// <param name="shiftId">Value for field ShiftID(may be null)</param>
        /// <returns>Shift entity</returns>
        public Shift GetItem(byte? shiftId)
        {
            // Zero leaves the connection choice to the base class; a null shiftId is passed
            // through unchanged.
            return GetEntity(0, shiftId);
        }
    
        /// <summary>
        /// Returns a typed entity of type Shift by its primary key using a custom connection to the database.
        /// </summary>
        /// <param name="conn">Custom DbConnector connection to use</param>
        /// <param name="shiftId">Value for field ShiftID(may be null)</param>
        /// <returns>Shift entity</returns>
        public Shift GetItem(DbConnector conn, byte? shiftId)
        {
            return GetEntity(conn, shiftId);
        }
        public AdvEntityManager AdvEntityManager
        {
            // Throws an InvalidCastException if the manager is not an AdvEntityManager.
            get { return (AdvEntityManager)Manager; }
        }
        public string Translate(string text)
        {
            return Manager.Translate(text, EntityName, typeof(Shift).Namespace);
        }
    }
}
