#pragma warning disable 1591
namespace ElnoZa
{


	// This class is an EntityFactory for Culture. It contains methods
	// for creating new entities, gettings entities from the database and also
	// methods for accessing the settings for Query and Database used for elements
	// of this entity.
	// DO NOT MODIFY THIS CLASS - IT IS SELF-EXTENDING.
	public class CultureFactory : Zalvalin.Frame.WebEntityFactory<Culture, CultureList>
	{
		// This event fires when a Culture is fetched from the database.
		public override void OnGetEntity(Zalvalin.Basics.DbConnector conn, Culture item)
		{
			
		}	
		// This event determines, when the SaveProperties() and SaveList() method on the EntityManager encouters an new entity
		// should the entity be created in the database or updated (since it is marked as Modified)
		public override bool IsNew(Zalvalin.Basics.DbConnector conn, Culture item)
		{
			
			// A null CultureId also forces an insert, since string keys are supplied by the
			// caller.
			return item.EntityState == Zalvalin.Frame.EntityState.New || item.CultureId == null;
		}

        protected CultureFactory(Zalvalin.Frame.EntityManager manager)
			: base(manager)
        {
            // Inject a Manager into this Factory
            this.Manager = manager;
            // Take stuff from the SchemaDefinition
            this.TableSchema = @"Production";
            this.TableName = @"Culture";
            // The single key column is CultureID, and GetItem's argument binds to it.
            this.Fields = new string[]{ "CultureID" };
            this.Query = null;
            this.Database = null;
            
            // The property and column names differ only in the case of "Id"; the third argument is
            // the name the indexer uses.
            this.Properties.Add("CultureId", "string", "CultureID", "string", "", null);
            this.Properties.Add("Name", "string", "Name", "string", "", null);
            this.Properties.Add("ModifiedDate", "DateTime?", "ModifiedDate", "DateTime?", "", null);
        }


		
		#region Static Properties

		/// <summary>
		/// The EntityName property contains the name of the Entities the CultureFactory can manage
		/// </summary>
		[System.Xml.Serialization.XmlIgnore]
		public static string EntityName { get { return "Culture"; } set { } }
	
		/// <summary>
		/// The CollectionName property contains the name of the CultureList the CultureFactory can manage
		/// </summary>
		[System.Xml.Serialization.XmlIgnore]
		public static string EntityListName { get { return "CultureList"; } set { } }
	
		/// <summary>
		/// The ClassName property contains the name of the CultureFactory can manage
		/// </summary>
		[System.Xml.Serialization.XmlIgnore]
		public static string EntityFactoryName { get { return "CultureFactory"; } set { } }
	
		/// <summary>
		/// This method is used to create instances of this Factory - it is used by the EntityManager
		/// </summary>
		#endregion
        internal static CultureFactory CreateFactory(Zalvalin.Frame.EntityManager manager)
        {
            return new CultureFactory(manager);
        }
		/// <summary>
		/// This method must be implemented by inheritors ot this Factory. It should call the constructor of the related Culture - and it should
		/// also call AttackHandlers for the PropertyChanging, PropertyChanged and AquireEntityManager Events.
		/// </summary>
		/// <returns>A new Culture</returns>    
		public override Culture CreateEntity()
		{
			// Each new entity is wired to this factory's Manager, so the factory must have its
			// manager set before CreateEntity is called.
			var item = new Culture();
			item.PropertyChanging += Manager.WebEntity_PropertyChanging;
			item.PropertyChanged += Manager.WebEntity_PropertyChanged;
			item.AquireEntityManager += Manager.AquireEntityManager;
			return item;
		}
		/// <summary>
		/// This method gets a unique Culture, given a unique key. 
		/// </summary>
		/// <param name="cultureId">The PropertyValue for the Property associated with the field CultureID</param>
		/// <returns>The Culture or null</returns>
		public Culture GetItem(string cultureId)
		{
			// A null or unknown cultureId is passed through; the summary says null is returned
			// when nothing is found.
			return base.GetEntity(0, cultureId);
		}

		/// <summary>
		/// This method gets a unique Culture, given a unique key. 
		/// </summary>
		/// <param name="conn">The DbConnector used for doing the query</param> 
		/// <param name="cultureId">The PropertyValue for the Property associated with the field CultureID</param>
		/// <returns>The Culture or null</returns>
		public Culture GetItem(Zalvalin.Basics.DbConnector conn, string cultureId)
		{
			return GetEntity(conn, cultureId);
		}

        /// <summary>
        /// This throws if the manager is a plain EntityManager.
        /// </summary>
        public AdvEntityManager AdvEntityManager { get { return ((AdvEntityManager)Manager); } }

        public string Translate(string text)
        {
            return Manager.Translate(text, EntityName, typeof(Culture).Namespace);
        }

		#region Property Name and Field Name Properties
        /// <summary>
        /// The Property Name for CultureId
        /// </summary>
        public static string Prop_CultureId = "CultureId";

        /// <summary>
        /// The Property Name for Name
        /// </summary>
        public static string Prop_Name = "Name";

        /// <summary>
        /// The Property Name for ModifiedDate
        /// </summary>
        public static string Prop_ModifiedDate = "ModifiedDate";

        /// <summary>
        /// The Field Name for the CultureID field / CultureId property
        /// </summary>
        public static string Field_CultureId = "CultureID";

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
