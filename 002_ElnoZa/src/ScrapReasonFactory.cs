using System;
using Zalvalin.Basics;
using System.Data;
using Zalvalin.Frame;
using System.Xml.Serialization;

namespace ElnoZa
{
    /// <summary>
    /// Maps ScrapReason to table Production.ScrapReason and creates wired-up entities.
    /// </summary>
    public class ScrapReasonFactory : WebEntityFactory<ScrapReason, ScrapReasonList>
    {
        #region Public Properties
        /// <summary>
        /// Prop_ names are property names; Field_ names are the database column names, which differ
        /// only in the key's casing.
        /// </summary>
        public static string Prop_ScrapReasonId = "ScrapReasonId";
        public static string Prop_Name = "Name";
        public static string Prop_ModifiedDate = "ModifiedDate";
        #endregion
        #region Public Field Names
        public static string Field_ScrapReasonId = "ScrapReasonID";
        public static string Field_Name = "Name";
        public static string Field_ModifiedDate = "ModifiedDate";
        #endregion
        public override void OnGetEntity(DbConnector conn, ScrapReason item)
        {
        }
        /// <summary>
        /// Checks whether the provided item is a new item.
        /// </summary>
        /// <param name="conn">The database connection to use.</param>
        /// <param name="item">The provided POCO.</param>
        /// <returns>true if the item is in state New or has no primary key value</returns>
        public override bool IsNew(DbConnector conn, ScrapReason item)
        {
            // A missing key counts as new even when the state says otherwise, so an item without a
            // ScrapReasonID is never treated as existing.
            return item.EntityState == EntityState.New || item.ScrapReasonId == null;
        }
        #region Constructor and Loader
        protected ScrapReasonFactory(EntityManager manager)
            : base(manager)
        {
            Manager = manager;
            TableSchema = "Production";
            TableName = "ScrapReason";
            // The single entry here is the primary key column, matching the one value GetItem
            // passes to GetEntity.
            Fields = new string[] { "ScrapReasonID" };
            Query = null;
            Database = null;
            // Arguments are property name, property type, column name, column type;
            // IsRegisteredField on the entity reads this table.
            Properties.Add("ScrapReasonId", "short?", "ScrapReasonID", "short?", "");
            Properties.Add("Name", "string", "Name", "string", "");
            Properties.Add("ModifiedDate", "DateTime?", "ModifiedDate", "DateTime?", "");
        }
        #endregion
        [XmlIgnore()]
        public static string EntityName { get { return "ScrapReason"; } set { } }
        [XmlIgnore()]
        public static string EntityListName { get { return "ScrapReasonList"; } set { } }
        [XmlIgnore()]
        public static string EntityFactoryName { get { return "ScrapReasonFactory"; } set { } }
        internal static ScrapReasonFactory CreateFactory(EntityManager manager)
        {
            return new ScrapReasonFactory(manager);
        }
        public override ScrapReason CreateEntity()
        {
            ScrapReason item = new ScrapReason()
            {
            };
            // Subscribes the manager to change events so edits to an item made here are seen by
            // the manager; an item made with plain new lacks these handlers.
            item.PropertyChanging += new System.ComponentModel.PropertyChangingEventHandler(Manager.WebEntity_PropertyChanging);
            item.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(Manager.WebEntity_PropertyChanged);
            item.AquireEntityManager += new WebEntity.EntityManagerEventHandler(Manager.AquireEntityManager);
            return item;
        }
        /// <summary>
        /// Returns a typed entity of type ScrapReason by its primary key.
        /// </summary>
        /// <param name="scrapReasonId">Value for field ScrapReasonID(may be null)</param>
        /// <returns>ScrapReason entity</returns>
        public ScrapReason GetItem(short? scrapReasonId)
        {
            // Zero is passed in place of a connection so the base class chooses it; the key may be
            // null.
            return GetEntity(0, scrapReasonId);
        }
    
        /// <summary>
        /// Returns a typed entity of type ScrapReason by its primary key using a custom connection to the database.
        /// </summary>
        /// <param name="conn">Custom DbConnector connection to use</param>
        /// <param name="scrapReasonId">Value for field ScrapReasonID(may be null)</param>
        /// <returns>ScrapReason entity</returns>
        public ScrapReason GetItem(DbConnector conn, short? scrapReasonId)
        {
            return GetEntity(conn, scrapReasonId);
        }
        public AdvEntityManager AdvEntityManager
        {
            // Cast throws if this factory was built with a manager that is not an
            // AdvEntityManager.
            get { return (AdvEntityManager)Manager; }
        }
        public string Translate(string text)
        {
            return Manager.Translate(text, EntityName, typeof(ScrapReason).Namespace);
        }
    }
}
