/*
 * Maps rows of the Person.PersonPhone table to PersonPhone objects that keep their column values
 * in the base entity's keyed storage under the database column names. The Person and
 * PhoneNumberType references are loaded lazily through an AdvEntityManager. PersonPhoneList holds
 * collections of these objects. PersonPhoneFactory describes the table to the framework, builds
 * entities with the manager's change and manager-request handlers attached, and fetches single
 * rows by the three-column key of BusinessEntityID, PhoneNumber and PhoneNumberTypeID. The
 * foreign-entity getters and the factory's AdvEntityManager property cast the manager to
 * AdvEntityManager, so one must be in place before they are used.
 */
using System;
using System.Linq;

namespace ElnoZa
{
	/// <summary>
	/// Entity Member class for Person.PersonPhone table.
	/// 
	/// public members:
	///		BusinessEntityId				- int? - 
	///		PhoneNumber					- string - 
	///		PhoneNumberTypeId				- int? - 
	///		ModifiedDate					- DateTime? - 
	///
	/// </summary>

	[Serializable]
	[System.Runtime.Serialization.DataContract]
	public class PersonPhone : Zalvalin.Frame.WebEntity
	{
		//properties
		/// <summary>
		/// Property : Person
		/// </summary>
		private Person _Person = null;

		/// <summary>
		/// Property : PhoneNumberType
		/// </summary>
		private PhoneNumberType _PhoneNumberType = null;

        /// <summary>
        /// PersonPhone constructor.
        /// </summary>
		public PersonPhone() : base()
        {

		}



        /// <summary>
        /// BusinessEntityId - Foreign Key : ";Person;"
        /// </summary>

		[System.Runtime.Serialization.DataMemberAttribute]
		[Zalvalin.Frame.FieldGroup("")]
		[Zalvalin.Frame.FieldName("BusinessEntityID")]
		[Zalvalin.Frame.FieldOrder(0)]
		[Zalvalin.Frame.TypeName("int?")]
		[Zalvalin.Frame.FieldTypeName("int?")]
		[Zalvalin.Frame.ForeignEntity("Person")]			
        public virtual System.Int32? BusinessEntityId { 
            // Both accessors use the column name "BusinessEntityID" as the storage key, and the
            // getter's cast must agree with the type the setter stores, or reading the value back
            // fails.
            get
            {
                return (System.Int32?)this["BusinessEntityID"];
            }
            set
            {
                base.Add("BusinessEntityID", value, typeof(System.Int32?));
            } 
        }

        /// <summary>
        /// PhoneNumber
        /// </summary>

		[System.Runtime.Serialization.DataMemberAttribute]
		[Zalvalin.Frame.FieldGroup("")]
		[Zalvalin.Frame.FieldName("PhoneNumber")]
		[Zalvalin.Frame.FieldOrder(0)]
		[Zalvalin.Frame.TypeName("string")]
		[Zalvalin.Frame.FieldTypeName("string")]
		[Zalvalin.Frame.ForeignEntity(null)]			
        public virtual System.String PhoneNumber { 
            get
            {
                return (System.String)this["PhoneNumber"];
            }
            set
            {
                base.Add("PhoneNumber", value, typeof(System.String));
            } 
        }

        /// <summary>
        /// PhoneNumberTypeId - Foreign Key : ";PhoneNumberType;"
        /// </summary>

		[System.Runtime.Serialization.DataMemberAttribute]
		[Zalvalin.Frame.FieldGroup("")]
		[Zalvalin.Frame.FieldName("PhoneNumberTypeID")]
		[Zalvalin.Frame.FieldOrder(0)]
		[Zalvalin.Frame.TypeName("int?")]
		[Zalvalin.Frame.FieldTypeName("int?")]
		[Zalvalin.Frame.ForeignEntity("PhoneNumberType")]			
        public virtual System.Int32? PhoneNumberTypeId { 
            get
            {
                return (System.Int32?)this["PhoneNumberTypeID"];
            }
            set
            {
                base.Add("PhoneNumberTypeID", value, typeof(System.Int32?));
            } 
        }

        /// <summary>
        /// ModifiedDate
        /// </summary>

		[System.Runtime.Serialization.DataMemberAttribute]
		[Zalvalin.Frame.FieldGroup("")]
		[Zalvalin.Frame.FieldName("ModifiedDate")]
		[Zalvalin.Frame.FieldOrder(0)]
		[Zalvalin.Frame.TypeName("DateTime?")]
		[Zalvalin.Frame.FieldTypeName("DateTime?")]
		[Zalvalin.Frame.ForeignEntity(null)]			
        public virtual System.DateTime? ModifiedDate { 
            get
            {
                return (System.DateTime?)this["ModifiedDate"];
            }
            set
            {
                base.Add("ModifiedDate", value, typeof(System.DateTime?));
            } 
        }

        /// <summary>
        /// Person - Foreign Entity.
        /// </summary>
		[System.Xml.Serialization.XmlIgnore]
		[System.Runtime.Serialization.IgnoreDataMember]
        public virtual Person Person
		{ 
            get
            {
                // Loads only on the first read while a key exists. A null BusinessEntityId returns
                // null without any lookup, and a cached Person is returned without querying again.
                if (_Person == null && BusinessEntityId != null)
                {
                    // The cast throws an InvalidCastException if the resolved Manager is not an
                    // AdvEntityManager.
                    _Person = ((AdvEntityManager)this.Manager).GetPerson(BusinessEntityId);
                    if (!_Person.ResultInfo.IsValid)
                    {
                        // Clearing the cache before throwing makes the next read try the lookup
                        // again instead of handing back the invalid result.
                        _Person = null;
                        throw new Exception("wrong/missed constraint from PersonPhone to Person.");
                   }
                }
                return _Person;
            }
            set
            {
                // The key is written before the cached object. Assigning null clears both;
                // assigning a Person whose BusinessEntityId is 5 sets this entity's
                // BusinessEntityId to 5.
                this.BusinessEntityId = (value == null ? (System.Int32?)null : value.BusinessEntityId);
                _Person = value;
            }
		}
        /// <summary>
        /// PhoneNumberType - Foreign Entity.
        /// </summary>
		[System.Xml.Serialization.XmlIgnore]
		[System.Runtime.Serialization.IgnoreDataMember]
        public virtual PhoneNumberType PhoneNumberType
		{ 
            get
            {
                // Same lazy pattern as Person: no lookup while PhoneNumberTypeId is null, and a
                // cached object is reused.
                if (_PhoneNumberType == null && PhoneNumberTypeId != null)
                {
                    _PhoneNumberType = ((AdvEntityManager)this.Manager).GetPhoneNumberType(PhoneNumberTypeId);
                    // An invalid result is dropped before the exception, so a later read retries
                    // the lookup.
                    if (!_PhoneNumberType.ResultInfo.IsValid)
                    {
                        _PhoneNumberType = null;
                        throw new Exception("wrong/missed constraint from PersonPhone to PhoneNumberType.");
                   }
                }
                return _PhoneNumberType;
            }
            set
            {
                // Copies the type's key into PhoneNumberTypeId, or null when the value is null,
                // before caching the object.
                this.PhoneNumberTypeId = (value == null ? (System.Int32?)null : value.PhoneNumberTypeId);
                _PhoneNumberType = value;
            }
		}

        /// <summary>
        /// Test if the property is registered field.
        /// </summary>
        /// <param name="fieldName">string - The name of the field.</param>
        /// <returns>bool - True if the 'fieldName' is registered field, false otherwise.</returns>
        public override bool IsRegisteredField(string fieldName)
        {
            // The base check runs first. Only names it rejects are checked against the Properties
            // registered in the PersonPhoneFactory constructor, read through the static
            // AdvEntityManager.Manager rather than this entity's own Manager.
            bool res = base.IsRegisteredField(fieldName);
            if (!res)
                res = AdvEntityManager.Manager.PersonPhoneFactory.Properties.ContainsKey(fieldName);
            return res;
        }

		[System.Xml.Serialization.XmlIgnore, System.Runtime.Serialization.DataMember]
		public override string EntityName
		{
			get { return "PersonPhone"; }
			// The empty setter discards any assigned value, so the name stays "PersonPhone" even
			// when a serializer writes this data member back.
			set { }
		}

		[System.Runtime.Serialization.IgnoreDataMember, System.Xml.Serialization.XmlIgnore, System.Web.Script.Serialization.ScriptIgnore]
		public override Zalvalin.Frame.EntityManager Manager
		{
			get
			{
				// Resolution order is the entity's own manager, then the thread manager if it is
				// an AdvEntityManager, then the static AdvEntityManager.Manager. A thread manager
				// of any other type is passed over.
				Zalvalin.Frame.EntityManager manager = base.Manager;
				if (manager == null && Zalvalin.Frame.EntityManager.ThreadManager is AdvEntityManager)
					manager = Zalvalin.Frame.EntityManager.ThreadManager as AdvEntityManager;
				if (manager == null)
					manager = AdvEntityManager.Manager;
				return manager;
			}
		}
	} // class PersonPhone


	/// <summary>
	/// Collection of PersonPhone objects that reports the same entity name as a single PersonPhone.
	/// </summary>
	[Serializable]
	[System.Runtime.Serialization.DataContract]
	public class PersonPhoneList : Zalvalin.Frame.WebEntityList<PersonPhone>
	{
		[System.Xml.Serialization.XmlIgnore, System.Runtime.Serialization.DataMember]
		public override string EntityName
		{
			get { return "PersonPhone"; }
			set { }
		}

		public PersonPhoneList() : base()
		{
		}
	} // class PersonPhoneList


	/// <summary>
	/// Describes the Person.PersonPhone table to the framework, creates wired PersonPhone objects
	/// and looks rows up by their three key columns.
	/// </summary>
	public class PersonPhoneFactory : Zalvalin.Frame.WebEntityFactory<PersonPhone, PersonPhoneList>
	{
		/// <summary>
		/// Empty hook: nothing extra is done to an entity after it is read.
		/// </summary>
		public override void OnGetEntity(Zalvalin.Basics.DbConnector conn, PersonPhone item)
		{
		}

		public override bool IsNew(Zalvalin.Basics.DbConnector conn, PersonPhone item)
		{
            // A record counts as new when flagged New or when BusinessEntityId is still null, even
            // if it was loaded in another state.
            return item.EntityState == Zalvalin.Frame.EntityState.New || item.BusinessEntityId == null;
		}

		/// <summary>
		/// Protected, so instances are made through CreateFactory.
		/// </summary>
		protected PersonPhoneFactory(Zalvalin.Frame.EntityManager manager) : base(manager)
		{
			Manager = manager;
			TableSchema = "Person";
			TableName = "PersonPhone";
			// Lists three of the four columns, leaving out ModifiedDate. These are the same three,
			// in the same order, as the key values GetItem passes.
			Fields = new string [] { "BusinessEntityID","PhoneNumber","PhoneNumberTypeID" };
			Query = null;
			Database = null;

			// Each entry mirrors the attributes on the matching PersonPhone property: property
			// name, property type, column name, column type, field group and foreign entity name.
			Properties.Add("BusinessEntityId","int?","BusinessEntityID","int?","","Person");
			Properties.Add("PhoneNumber","string","PhoneNumber","string","",null);
			Properties.Add("PhoneNumberTypeId","int?","PhoneNumberTypeID","int?","","PhoneNumberType");
			Properties.Add("ModifiedDate","DateTime?","ModifiedDate","DateTime?","",null);

		}

		/// <summary>
		/// The setters of these static names are empty, so they always return the fixed text.
		/// </summary>
		[System.Xml.Serialization.XmlIgnore]
		public static string EntityName
		{
			get { return "PersonPhone"; }
			set { }
		}
		[System.Xml.Serialization.XmlIgnore]
		public static string EntityListName
		{
			get { return "PersonPhoneList"; }
			set { }
		}
		[System.Xml.Serialization.XmlIgnore]
		public static string EntityFactoryName
		{
			get { return "PersonPhoneFactory"; }
			set { }
		}

		internal static PersonPhoneFactory CreateFactory(Zalvalin.Frame.EntityManager manager)
		{
			PersonPhoneFactory res = new PersonPhoneFactory(manager);
			return res;
		}

		public override PersonPhone CreateEntity()
		{
			// The handlers point at this factory's manager, so property changes and manager
			// requests from the entity reach it. An entity built with new PersonPhone() directly
			// has none of them attached.
			PersonPhone res = new PersonPhone();
			res.PropertyChanging += new System.ComponentModel.PropertyChangingEventHandler(this.Manager.WebEntity_PropertyChanging);
			res.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(this.Manager.WebEntity_PropertyChanged);
			res.AquireEntityManager += new Zalvalin.Frame.WebEntity.EntityManagerEventHandler(this.Manager.AquireEntityManager);
            return res;
		}

        public override void OnCreateEntityAuto(PersonPhone item, Zalvalin.Frame.WebEntity parent)
        {
            // After the base step, a Person or PhoneNumberType parent is linked through the
            // reference setters, which also copy the parent's key. Any other parent type gets no
            // link.
            base.OnCreateEntityAuto(item, parent);
            if (parent == null)
                return;
			
			if (parent is Person) {
				item.Person = (Person)parent;
			}
			else if (parent is PhoneNumberType) {
				item.PhoneNumberType = (PhoneNumberType)parent;
			}
        }

#region methods

		public AdvEntityManager AdvEntityManager
		{
			get
			{
				// Throws an InvalidCastException if the factory was built with a different kind of
				// EntityManager.
				return (AdvEntityManager)this.Manager;
			}
		}

		public string Translate(string text)
		{
			// Passes the static name "PersonPhone" and the namespace of PersonPhone as context for
			// the lookup.
			return Manager.Translate(text, EntityName, typeof(PersonPhone).Namespace);
		}
        
        public PersonPhone GetItem(System.Int32? businessEntityId, System.String phoneNumber, System.Int32? phoneNumberTypeId)
		{
			// The key values must follow the Fields order: business entity id, phone number, phone
			// number type id.
			return GetEntity(0,  new Object[] { businessEntityId, phoneNumber, phoneNumberTypeId } );
		}
		
        public PersonPhone GetItem(Zalvalin.Basics.DbConnector conn, System.Int32? businessEntityId, System.String phoneNumber, System.Int32? phoneNumberTypeId)
		{
			// Same lookup as the other overload, but run on the given connection.
			return GetEntity(conn, new Object[] { businessEntityId, phoneNumber, phoneNumberTypeId } );
		}
#endregion

	   /// <summary>
	   /// From table field: BusinessEntityID
	   /// </summary>
	   public static string Prop_BusinessEntityId = "BusinessEntityId";

	   /// <summary>
	   /// From table field: PhoneNumber
	   /// </summary>
	   public static string Prop_PhoneNumber = "PhoneNumber";

	   /// <summary>
	   /// From table field: PhoneNumberTypeID
	   /// </summary>
	   public static string Prop_PhoneNumberTypeId = "PhoneNumberTypeId";

	   /// <summary>
	   /// From table field: ModifiedDate
	   /// </summary>
	   public static string Prop_ModifiedDate = "ModifiedDate";
		/// <summary>
		/// From DB Field: [BusinessEntityID]
		/// </summary>
		public static string Field_BusinessEntityId = "BusinessEntityID";
		/// <summary>
		/// From DB Field: [PhoneNumber]
		/// </summary>
		public static string Field_PhoneNumber = "PhoneNumber";
		/// <summary>
		/// From DB Field: [PhoneNumberTypeID]
		/// </summary>
		public static string Field_PhoneNumberTypeId = "PhoneNumberTypeID";
		/// <summary>
		/// From DB Field: [ModifiedDate]
		/// </summary>
		public static string Field_ModifiedDate = "ModifiedDate";
	} // class PersonPhoneFactory

} // namespace ElnoZa
