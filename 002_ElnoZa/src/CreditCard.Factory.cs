#pragma warning disable 1591
namespace ElnoZa
{


	// This class is an EntityFactory for CreditCard. It contains methods
	// for creating new entities, gettings entities from the database and also
	// methods for accessing the settings for Query and Database used for elements
	// of this entity.
	// DO NOT MODIFY THIS CLASS - IT IS SELF-EXTENDING.
	public class CreditCardFactory : Zalvalin.Frame.WebEntityFactory<CreditCard, CreditCardList>
	{
		// This event fires when a CreditCard is fetched from the database.
		public override void OnGetEntity(Zalvalin.Basics.DbConnector conn, CreditCard item)
		{
			
		}	
		// This event determines, when the SaveProperties() and SaveList() method on the EntityManager encouters an new entity
		// should the entity be created in the database or updated (since it is marked as Modified)
		public override bool IsNew(Zalvalin.Basics.DbConnector conn, CreditCard item)
		{
			
			// A save inserts rather than updates when the state is New or the key is still null,
			// so an entity whose key is assigned by the database is always inserted until that key
			// is read back.
			return item.EntityState == Zalvalin.Frame.EntityState.New || item.CreditCardId == null;
		}

        /// <summary>
        /// The constructor is protected so that instances come only through CreateFactory, which
        /// the entity manager calls.
        /// </summary>
        protected CreditCardFactory(Zalvalin.Frame.EntityManager manager)
			: base(manager)
        {
            // Inject a Manager into this Factory
            this.Manager = manager;
            // Take stuff from the SchemaDefinition
            this.TableSchema = @"Sales";
            this.TableName = @"CreditCard";
            // Fields lists the key columns, and GetItem passes its key in this order, so the array
            // must match the key column names exactly.
            this.Fields = new string[]{ "CreditCardID" };
            this.Query = null;
            this.Database = null;
            
            // Each entry maps a property name and type to a column name and type, and the entity
            // indexer is keyed by the column name, so "CreditCardID" is the key here, not
            // "CreditCardId".
            this.Properties.Add("CreditCardId", "int?", "CreditCardID", "int?", "", null);
            this.Properties.Add("CardType", "string", "CardType", "string", "", null);
            this.Properties.Add("CardNumber", "string", "CardNumber", "string", "", null);
            this.Properties.Add("ExpMonth", "byte?", "ExpMonth", "byte?", "", null);
            this.Properties.Add("ExpYear", "short?", "ExpYear", "short?", "", null);
            this.Properties.Add("ModifiedDate", "DateTime?", "ModifiedDate", "DateTime?", "", null);
        }


		
		#region Static Properties

		/// <summary>
		/// The EntityName property contains the name of the Entities the CreditCardFactory can manage
		/// </summary>
		[System.Xml.Serialization.XmlIgnore]
		public static string EntityName { get { return "CreditCard"; } set { } }
	
		/// <summary>
		/// The CollectionName property contains the name of the CreditCardList the CreditCardFactory can manage
		/// </summary>
		[System.Xml.Serialization.XmlIgnore]
		public static string EntityListName { get { return "CreditCardList"; } set { } }
	
		/// <summary>
		/// The ClassName property contains the name of the CreditCardFactory can manage
		/// </summary>
		[System.Xml.Serialization.XmlIgnore]
		public static string EntityFactoryName { get { return "CreditCardFactory"; } set { } }
	
		/// <summary>
		/// This method is used to create instances of this Factory - it is used by the EntityManager
		/// </summary>
		#endregion
        internal static CreditCardFactory CreateFactory(Zalvalin.Frame.EntityManager manager)
        {
            return new CreditCardFactory(manager);
        }
		/// <summary>
		/// This method must be implemented by inheritors ot this Factory. It should call the constructor of the related CreditCard - and it should
		/// also call AttackHandlers for the PropertyChanging, PropertyChanged and AquireEntityManager Events.
		/// </summary>
		/// <returns>A new CreditCard</returns>    
		public override CreditCard CreateEntity()
		{
			// The entity is built with new, so the manager's change-tracking handlers must be
			// attached here or its edits are never seen by the manager.
			var item = new CreditCard();
			item.PropertyChanging += Manager.WebEntity_PropertyChanging;
			item.PropertyChanged += Manager.WebEntity_PropertyChanged;
			// AquireEntityManager lets the entity ask the manager that created it for itself, so
			// lazy relations resolve through that manager.
			item.AquireEntityManager += Manager.AquireEntityManager;
			return item;
		}
		/// <summary>
		/// This method gets a unique CreditCard, given a unique key. 
		/// </summary>
		/// <param name="creditCardId">The PropertyValue for the Property associated with the field CreditCardID</param>
		/// <returns>The CreditCard or null</returns>
		public CreditCard GetItem(System.Nullable<int> creditCardId)
		{
			// The 0 selects the overload that takes no connector; the key is passed as given, and
			// a null key is not rejected here.
			return base.GetEntity(0, creditCardId);
		}

		/// <summary>
		/// This method gets a unique CreditCard, given a unique key. 
		/// </summary>
		/// <param name="conn">The DbConnector used for doing the query</param> 
		/// <param name="creditCardId">The PropertyValue for the Property associated with the field CreditCardID</param>
		/// <returns>The CreditCard or null</returns>
		public CreditCard GetItem(Zalvalin.Basics.DbConnector conn, System.Nullable<int> creditCardId)
		{
			return GetEntity(conn, creditCardId);
		}

        /// <summary>
        /// This cast throws InvalidCastException when the injected manager is not an
        /// AdvEntityManager.
        /// </summary>
        public AdvEntityManager AdvEntityManager { get { return ((AdvEntityManager)Manager); } }

        public string Translate(string text)
        {
            // The entity name and namespace scope the lookup, so the same text can translate
            // differently for each entity.
            return Manager.Translate(text, EntityName, typeof(CreditCard).Namespace);
        }

		#region Property Name and Field Name Properties
        /// <summary>
        /// The Property Name for CreditCardId
        /// </summary>
        public static string Prop_CreditCardId = "CreditCardId";

        /// <summary>
        /// The Property Name for CardType
        /// </summary>
        public static string Prop_CardType = "CardType";

        /// <summary>
        /// The Property Name for CardNumber
        /// </summary>
        public static string Prop_CardNumber = "CardNumber";

        /// <summary>
        /// The Property Name for ExpMonth
        /// </summary>
        public static string Prop_ExpMonth = "ExpMonth";

        /// <summary>
        /// The Property Name for ExpYear
        /// </summary>
        public static string Prop_ExpYear = "ExpYear";

        /// <summary>
        /// The Property Name for ModifiedDate
        /// </summary>
        public static string Prop_ModifiedDate = "ModifiedDate";

        /// <summary>
        /// The Field Name for the CreditCardID field / CreditCardId property
        /// </summary>
        public static string Field_CreditCardId = "CreditCardID";

        /// <summary>
        /// The Field Name for the CardType field / CardType property
        /// </summary>
        public static string Field_CardType = "CardType";

        /// <summary>
        /// The Field Name for the CardNumber field / CardNumber property
        /// </summary>
        public static string Field_CardNumber = "CardNumber";

        /// <summary>
        /// The Field Name for the ExpMonth field / ExpMonth property
        /// </summary>
        public static string Field_ExpMonth = "ExpMonth";

        /// <summary>
        /// The Field Name for the ExpYear field / ExpYear property
        /// </summary>
        public static string Field_ExpYear = "ExpYear";

        /// <summary>
        /// The Field Name for the ModifiedDate field / ModifiedDate property
        /// </summary>
        public static string Field_ModifiedDate = "ModifiedDate";

		#endregion
	}


}

#pragma warning restore 1591
