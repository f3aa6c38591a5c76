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
    public class UnitMeasureFactory : WebEntityFactory<UnitMeasure, UnitMeasureList>
    {
		public override void OnGetEntity(DbConnector conn, UnitMeasure item)
		{
		}

		public override bool IsNew(DbConnector conn, UnitMeasure item)
		{
			// A null code marks the item as new. An empty string does not, since only null equals
			// default(string).
			return (item.EntityState == EntityState.New || item.UnitMeasureCode == default(string));
		}

        /// <summary>
        /// This Initializes the properties and other variables
        /// it is only called when the entity manager is called
        /// the frist time, some environment check will call the entity
        /// manager before the database connection is up
        /// </summary>
        protected UnitMeasureFactory(EntityManager manager) : base(manager)
        {
            Manager = manager;
            TableSchema = "Production";
            TableName = "UnitMeasure";
            // The string code is the only key column, matching the single value passed by GetItem.
            Fields = new string[] { Field_UnitMeasureCode };
            Query = null;
            Database = null;
            // Property and column names are identical here, so the Prop_ and Field_ constants have
            // equal values.
            Properties.Add("UnitMeasureCode", "string", "UnitMeasureCode", "string", "", null);
            Properties.Add("Name", "string", "Name", "string", "", null);
            Properties.Add("ModifiedDate", "DateTime?", "ModifiedDate", "DateTime?", "", null);
        }

        public static string Prop_UnitMeasureCode = "UnitMeasureCode";
        public static string Prop_Name = "Name";
        public static string Prop_ModifiedDate = "ModifiedDate";
        public static string Field_UnitMeasureCode = "UnitMeasureCode";
        public static string Field_Name = "Name";
        public static string Field_ModifiedDate = "ModifiedDate";

        [XmlIgnore]
        public static string EntityName { get { return "UnitMeasure"; } set { } }

        [XmlIgnore]
        public static string EntityListName { get { return "UnitMeasureList"; } set { } }

        [XmlIgnore]
        public static string EntityFactoryName { get { return "UnitMeasureFactory"; } set { } }

        /// <summary>
        /// Creates an ItemFactory for a particular entity manager.
        /// </summary>
        internal static UnitMeasureFactory CreateFactory(EntityManager manager)
        {
            return new UnitMeasureFactory(manager);
        }

        /// <summary>
        /// Creates a new entity instance
        /// </summary>
        public override UnitMeasure CreateEntity()
        {
            // Only entities created here get the manager's change tracking and manager lookup
            // wired up.
            UnitMeasure entity = new UnitMeasure();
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
		public UnitMeasure GetItem(string unitMeasureCode)
		{
            // Uses KeyFlags.None with no explicit connection.
            return this.GetEntity(KeyFlags.None, unitMeasureCode);
		}

        /// <summary>
        /// Get an entity of ItemType.
        /// </summary>
		public UnitMeasure GetItem(DbConnector conn, string unitMeasureCode)
		{
			// Runs on the supplied connection.
			return GetEntity(conn, unitMeasureCode);
		}

        /// <summary>
        /// Throws InvalidCastException unless the factory's manager is an AdvEntityManager.
        /// </summary>
        public AdvEntityManager AdvEntityManager { get { return ((AdvEntityManager)(Manager)); } }

    	public string Translate ( string text )
		{
			return Manager.Translate(text, EntityName, typeof(UnitMeasure).Namespace);
		}
    }
}
