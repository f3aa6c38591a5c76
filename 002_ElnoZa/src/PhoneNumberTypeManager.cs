/*
 * Maps rows of Person.PhoneNumberType to PhoneNumberType objects that keep their column values in
 * the base entity's keyed storage. The PersonPhone rows that reference a type are exposed as a
 * lazily queried PersonPhoneList. PhoneNumberTypeList holds collections of these objects.
 * PhoneNumberTypeFactory describes the table, creates entities with the manager's handlers
 * attached, and fetches a row by its single key, PhoneNumberTypeID. The child-list getter and the
 * factory's AdvEntityManager property need the resolved manager to be an AdvEntityManager.
 */
using System;

namespace ElnoZa
{
	/// <summary>
	/// Entity Member class for Person.PhoneNumberType table.
	/// 
	/// public members:
	///		PhoneNumberTypeId				- int? - The unique identification for phones.
	///		Name					- string - Name of the telephone number type. Ex. Cell, Home, Work.
	///		ModifiedDate					- DateTime? - 
	///		PersonPhoneList					- PersonPhoneList - Extended property.
	///
	/// </summary>

	[Serializable]
	[System.Runtime.Serialization.DataContract]
	public class PhoneNumberType : Zalvalin.Frame.WebEntity
	{
		//properties
		/// <summary>
		/// Property : PersonPhoneList
		/// </summary>
		private PersonPhoneList _PersonPhoneList = null;

        /// <summary>
        /// PhoneNumberType constructor.
        /// </summary>
		public PhoneNumberType() : base()
        {

		}



        /// <summary>
        /// PhoneNumberTypeId - The unique identification for phones. ;Foreign Key : ";PersonPhone;"
        /// </summary>

		[System.Runtime.Serialization.DataMemberAttribute]
		[Zalvalin.Frame.FieldGroup("")]
		[Zalvalin.Frame.FieldName("PhoneNumberTypeID")]
		[Zalvalin.Frame.FieldOrder(0)]
		[Zalvalin.Frame.TypeName("int?")]
		[Zalvalin.Frame.FieldTypeName("int?")]
		[Zalvalin.Frame.ForeignEntity(null)]			
        public virtual System.Int32? PhoneNumberTypeId { 
            // Both accessors use the column name "PhoneNumberTypeID" as the storage key, and the
            // getter's cast must agree with the stored type.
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
        /// Name - Name of the telephone number type. Ex. Cell, Home, Work.
        /// </summary>

		[System.Runtime.Serialization.DataMemberAttribute]
		[Zalvalin.Frame.FieldGroup("")]
		[Zalvalin.Frame.FieldName("Name")]
		[Zalvalin.Frame.FieldOrder(0)]
		[Zalvalin.Frame.TypeName("string")]
		[Zalvalin.Frame.FieldTypeName("string")]
		[Zalvalin.Frame.ForeignEntity(null)]			
        public virtual System.String Name { 
            get
            {
                return (System.String)this["Name"];
            }
            set
            {
                base.Add("Name", value, typeof(System.String));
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
        /// PersonPhoneList - A external entity member.
        /// </summary>
		[System.Xml.Serialization.XmlIgnore]
		[System.Runtime.Serialization.IgnoreDataMember]
        public virtual PersonPhoneList PersonPhoneList
		{ 
            get
            {
                // Queries only while nothing is cached and a key exists. The id goes in as the
                // @PhoneNumberTypeID parameter rather than into the SQL text.
                if (_PersonPhoneList == null && PhoneNumberTypeId != null)
                {
					Zalvalin.Basics.SqlWhereClause whereClause = new Zalvalin.Basics.SqlWhereClause("WHERE PersonPhone.PhoneNumberTypeID = @PhoneNumberTypeID", new Object[] { "@PhoneNumberTypeID", PhoneNumberTypeId });
					_PersonPhoneList = ((AdvEntityManager)this.Manager).GetPersonPhoneList(whereClause);
                }
                // Covers both a null key and a null query result, so callers never receive null.
                // The empty list is kept in the field, so later reads return that same instance
                // without querying, even if PhoneNumberTypeId is set afterwards.
                if (_PersonPhoneList == null)
                {
					_PersonPhoneList = new PersonPhoneList();
                }
                return _PersonPhoneList;
            }
            // Assignments are ignored; the list only ever comes from the getter.
            set
            {
            }
		}

        /// <summary>
        /// Test if the property is registered field.
        /// </summary>
        /// <param name="fieldName">string - The name of the field.</param>
        /// <returns>bool - True if the 'fieldName' is registered field, false otherwise.</returns>
        public override bool IsRegisteredField(string fieldName)
        {
            // The base check runs first. Names it rejects are looked up in the Properties
            // registered by the PhoneNumberTypeFactory constructor, reached through the static
            // AdvEntityManager.Manager.
            bool res = base.IsRegisteredField(fieldName);
            if (!res)
                res = AdvEntityManager.Manager.PhoneNumberTypeFactory.Properties.ContainsKey(fieldName);
            return res;
        }

		[System.Xml.Serialization.XmlIgnore, System.Runtime.Serialization.DataMember]
		public override string EntityName
		{
			get { return "PhoneNumberType"; }
			// The empty setter keeps the name fixed at "PhoneNumberType", even when a serializer
			// writes this data member back.
			set { }
		}

		[System.Runtime.Serialization.IgnoreDataMember, System.Xml.Serialization.XmlIgnore, System.Web.Script.Serialization.ScriptIgnore]
		public override Zalvalin.Frame.EntityManager Manager
		{
			get
			{
				// Uses the entity's own manager first, then the thread manager only if it is an
				// AdvEntityManager, and finally the static AdvEntityManager.Manager.
				Zalvalin.Frame.EntityManager manager = base.Manager;
				if (manager == null && Zalvalin.Frame.EntityManager.ThreadManager is AdvEntityManager)
					manager = Zalvalin.Frame.EntityManager.ThreadManager as AdvEntityManager;
				if (manager == null)
					manager = AdvEntityManager.Manager;
				return manager;
			}
		}
	} // class PhoneNumberType


	/// <summary>
	/// Collection of PhoneNumberType objects that reports the same entity name as a single
	/// PhoneNumberType.
	/// </summary>
	[Serializable]
	[System.Runtime.Serialization.DataContract]
	public class PhoneNumberTypeList : Zalvalin.Frame.WebEntityList<PhoneNumberType>
	{
		[System.Xml.Serialization.XmlIgnore, System.Runtime.Serialization.DataMember]
		public override string EntityName
		{
			get { return "PhoneNumberType"; }
			set { }
		}

		public PhoneNumberTypeList() : base()
		{
		}
	} // class PhoneNumberTypeList


	/// <summary>
	/// Describes the Person.PhoneNumberType table, creates wired PhoneNumberType objects and looks
	/// a row up by its key.
	/// </summary>
	public class PhoneNumberTypeFactory : Zalvalin.Frame.WebEntityFactory<PhoneNumberType, PhoneNumberTypeList>
	{
		/// <summary>
		/// Empty hook: nothing extra is done after an entity is read.
		/// </summary>
		public override void OnGetEntity(Zalvalin.Basics.DbConnector conn, PhoneNumberType item)
		{
		}

		public override bool IsNew(Zalvalin.Basics.DbConnector conn, PhoneNumberType item)
		{
            // A type is new when flagged New or while its key is null.
            return item.EntityState == Zalvalin.Frame.EntityState.New || item.PhoneNumberTypeId == null;
		}

		/// <summary>
		/// Protected, so instances are made through CreateFactory.
		/// </summary>
		protected PhoneNumberTypeFactory(Zalvalin.Frame.EntityManager manager) : base(manager)
		{
			Manager = manager;
			TableSchema = "Person";
			TableName = "PhoneNumberType";
			// Holds only the key column, matching the single value GetItem passes.
			Fields = new string [] { "PhoneNumberTypeID" };
			Query = null;
			Database = null;

			// Entries mirror the property attributes. None names a foreign entity, since the link
			// to PersonPhone is reached only through the PersonPhoneList getter.
			Properties.Add("PhoneNumberTypeId","int?","PhoneNumberTypeID","int?","",null);
			Properties.Add("Name","string","Name","string","",null);
			Properties.Add("ModifiedDate","DateTime?","ModifiedDate","DateTime?","",null);

		}

		[System.Xml.Serialization.XmlIgnore]
		public static string EntityName
		{
			get { return "PhoneNumberType"; }
			set { }
		}
		[System.Xml.Serialization.XmlIgnore]
		public static string EntityListName
		{
			get { return "PhoneNumberTypeList"; }
			set { }
		}
		[System.Xml.Serialization.XmlIgnore]
		public static string EntityFactoryName
		{
			get { return "PhoneNumberTypeFactory"; }
			set { }
		}

		internal static PhoneNumberTypeFactory CreateFactory(Zalvalin.Frame.EntityManager manager)
		{
			PhoneNumberTypeFactory res = new PhoneNumberTypeFactory(manager);
			return res;
		}

		public override PhoneNumberType CreateEntity()
		{
			// Attaches the manager's change and manager-request handlers. This factory does not
			// override OnCreateEntityAuto, so there is no parent linking beyond what the base
			// does.
			PhoneNumberType res = new PhoneNumberType();
			res.PropertyChanging += new System.ComponentModel.PropertyChangingEventHandler(this.Manager.WebEntity_PropertyChanging);
			res.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(this.Manager.WebEntity_PropertyChanged);
			res.AquireEntityManager += new Zalvalin.Frame.WebEntity.EntityManagerEventHandler(this.Manager.AquireEntityManager);
            return res;
		}
#region methods

		public AdvEntityManager AdvEntityManager
		{
			get
			{
				// Throws an InvalidCastException if the factory's manager is not an
				// AdvEntityManager.
				return (AdvEntityManager)this.Manager;
			}
		}

		public string Translate(string text)
		{
			// Passes the static name "PhoneNumberType" and the namespace of PhoneNumberType as
			// context for the lookup.
			return Manager.Translate(text, EntityName, typeof(PhoneNumberType).Namespace);
		}
        
        public PhoneNumberType GetItem(System.Int32? phoneNumberTypeId)
		{
			// The single key value matches the one entry in Fields.
			return GetEntity(0,  new Object[] { phoneNumberTypeId } );
		}
		
        public PhoneNumberType GetItem(Zalvalin.Basics.DbConnector conn, System.Int32? phoneNumberTypeId)
		{
			// Same lookup as the other overload, run on the given connection.
			return GetEntity(conn, new Object[] { phoneNumberTypeId } );
		}
#endregion

	   /// <summary>
	   /// From table field: PhoneNumberTypeID
	   /// </summary>
	   public static string Prop_PhoneNumberTypeId = "PhoneNumberTypeId";

	   /// <summary>
	   /// From table field: Name
	   /// </summary>
	   public static string Prop_Name = "Name";

	   /// <summary>
	   /// From table field: ModifiedDate
	   /// </summary>
	   public static string Prop_ModifiedDate = "ModifiedDate";
		/// <summary>
		/// From DB Field: [PhoneNumberTypeID]
		/// </summary>
		public static string Field_PhoneNumberTypeId = "PhoneNumberTypeID";
		/// <summary>
		/// From DB Field: [Name]
		/// </summary>
		public static string Field_Name = "Name";
		/// <summary>
		/// From DB Field: [ModifiedDate]
		/// </summary>
		public static string Field_ModifiedDate = "ModifiedDate";
	} // class PhoneNumberTypeFactory

} // namespace ElnoZa
