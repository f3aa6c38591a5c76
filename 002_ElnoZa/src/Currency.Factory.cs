#pragma warning disable 1591
namespace ElnoZa
{


	// This class is an EntityFactory for Currency. It contains methods
	// for creating new entities, gettings entities from the database and also
	// methods for accessing the settings for Query and Database used for elements
	// of this entity.
	// DO NOT MODIFY THIS CLASS - IT IS SELF-EXTENDING.
	public class CurrencyFactory : Zalvalin.Frame.WebEntityFactory<Currency, CurrencyList>
	{
		// This event fires when a Currency is fetched from the database.
		public override void OnGetEntity(Zalvalin.Basics.DbConnector conn, Currency item)
		{
			
		}	
		// This event determines, when the SaveProperties() and SaveList() method on the EntityManager encouters an new entity
		// should the entity be created in the database or updated (since it is marked as Modified)
		public override bool IsNew(Zalvalin.Basics.DbConnector conn, Currency item)
		{
			
			// Either condition sends the save down the insert path.
			return item.EntityState == Zalvalin.Frame.EntityState.New || item.CurrencyCode == null;
		}

        protected CurrencyFactory(Zalvalin.Frame.EntityManager manager)
			: base(manager)
        {
            // Inject a Manager into this Factory
            this.Manager = manager;
            // Take stuff from the SchemaDefinition
            this.TableSchema = @"Sales";
            this.TableName = @"Currency";
            // The key column is CurrencyCode, and its value binds directly from GetItem.
            this.Fields = new string[]{ "CurrencyCode" };
            this.Query = null;
            this.Database = null;
            
            this.Properties.Add("CurrencyCode", "string", "CurrencyCode", "string", "", null);
            this.Properties.Add("Name", "string", "Name", "string", "", null);
            this.Properties.Add("ModifiedDate", "DateTime?", "ModifiedDate", "DateTime?", "", null);
        }


		
		#region Static Properties

		/// <summary>
		/// The EntityName property contains the name of the Entities the CurrencyFactory can manage
		/// </summary>
		[System.Xml.Serialization.XmlIgnore]
		public static string EntityName { get { return "Currency"; } set { } }
	
		/// <summary>
		/// The CollectionName property contains the name of the CurrencyList the CurrencyFactory can manage
		/// </summary>
		[System.Xml.Serialization.XmlIgnore]
		public static string EntityListName { get { return "CurrencyList"; } set { } }
	
		/// <summary>
		/// The ClassName property contains the name of the CurrencyFactory can manage
		/// </summary>
		[System.Xml.Serialization.XmlIgnore]
		public static string EntityFactoryName { get { return "CurrencyFactory"; } set { } }
	
		/// <summary>
		/// This method is used to create instances of this Factory - it is used by the EntityManager
		/// </summary>
		#endregion
        internal static CurrencyFactory CreateFactory(Zalvalin.Frame.EntityManager manager)
        {
            return new CurrencyFactory(manager);
        }
		/// <summary>
		/// This method must be implemented by inheritors ot this Factory. It should call the constructor of the related Currency - and it should
		/// also call AttackHandlers for the PropertyChanging, PropertyChanged and AquireEntityManager Events.
		/// </summary>
		/// <returns>A new Currency</returns>    
		public override Currency CreateEntity()
		{
			// The handlers attach to this factory's Manager, so the entities report their changes
			// back to it.
			var item = new Currency();
			item.PropertyChanging += Manager.WebEntity_PropertyChanging;
			item.PropertyChanged += Manager.WebEntity_PropertyChanged;
			item.AquireEntityManager += Manager.AquireEntityManager;
			return item;
		}
		/// <summary>
		/// This method gets a unique Currency, given a unique key. 
		/// </summary>
		/// <param name="currencyCode">The PropertyValue for the Property associated with the field CurrencyCode</param>
		/// <returns>The Currency or null</returns>
		public Currency GetItem(string currencyCode)
		{
			// The key is passed through unvalidated to the base lookup.
			return base.GetEntity(0, currencyCode);
		}

		/// <summary>
		/// This method gets a unique Currency, given a unique key. 
		/// </summary>
		/// <param name="conn">The DbConnector used for doing the query</param> 
		/// <param name="currencyCode">The PropertyValue for the Property associated with the field CurrencyCode</param>
		/// <returns>The Currency or null</returns>
		public Currency GetItem(Zalvalin.Basics.DbConnector conn, string currencyCode)
		{
			return GetEntity(conn, currencyCode);
		}

        public AdvEntityManager AdvEntityManager { get { return ((AdvEntityManager)Manager); } }

        public string Translate(string text)
        {
            return Manager.Translate(text, EntityName, typeof(Currency).Namespace);
        }

		#region Property Name and Field Name Properties
        /// <summary>
        /// The Property Name for CurrencyCode
        /// </summary>
        public static string Prop_CurrencyCode = "CurrencyCode";

        /// <summary>
        /// The Property Name for Name
        /// </summary>
        public static string Prop_Name = "Name";

        /// <summary>
        /// The Property Name for ModifiedDate
        /// </summary>
        public static string Prop_ModifiedDate = "ModifiedDate";

        /// <summary>
        /// The Field Name for the CurrencyCode field / CurrencyCode property
        /// </summary>
        public static string Field_CurrencyCode = "CurrencyCode";

        /// <summary>
        /// The Field Name for the Name field / Name property
        /// </summary>
        public static string Field_Name = "Name";

        /// <summary>
        /// The Field Name for the ModifiedDate field / ModifiedDate property
        /// </summary>
        public static string Field_ModifiedDate = "ModifiedDate";

		#endregion
	}


}

#pragma warning restore 1591
