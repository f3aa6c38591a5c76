using System;
using System.Xml.Serialization;
using System.Data;
using System.Data.SqlClient;
using System.ComponentModel;
using Zalvalin.Basics;
using Zalvalin.Frame;


namespace ElnoZa
{
	/// <summary>
	/// Represents a AddressType entity.
	/// </summary>
	[Serializable()]
	[System.Runtime.Serialization.DataContract()]
	public class AddressType : WebEntity
	{
		/// <summary>
		/// Cached after the first load; later database changes are not seen on this instance.
		/// </summary>
		private BusinessEntityAddressList _BusinessEntityAddressList = null;

		/// <summary>
		/// Default constructor.
		/// </summary>
		public AddressType()
			: base()
		{
		}

		#region Properties
		

		/// <summary>
		/// Gets or sets the value of AddressTypeId (Primary key for AddressType records.).
		/// This value may be NULL.
		/// </summary>
		[System.Runtime.Serialization.DataMember()]
        [FieldGroupAttribute("")]
        [FieldNameAttribute("AddressTypeID")]
        [FieldOrderAttribute(0)]
        [TypeNameAttribute("int?")]
        [FieldTypeNameAttribute("int?")]
        [ForeignEntityAttribute(null)]
		virtual public System.Nullable<int> AddressTypeId
		{
			get
			{
				// The key is the column name "AddressTypeID", which differs in case from the
				// property name.
				return ((System.Nullable<int>)this["AddressTypeID"]);
			}
			set
			{
				this.Add("AddressTypeID", value, typeof(System.Nullable<int>));
			}
		}

		/// <summary>
		/// Gets or sets the value of Name (Address type description. For example, Billing, Home, or Shipping.).
		/// This value may be NULL.
		/// </summary>
		[System.Runtime.Serialization.DataMember()]
        [FieldGroupAttribute("")]
        [FieldNameAttribute("Name")]
        [FieldOrderAttribute(0)]
        [TypeNameAttribute("string")]
        [FieldTypeNameAttribute("string")]
        [ForeignEntityAttribute(null)]
		virtual public string Name
		{
			get
			{
				return ((string)this["Name"]);
			}
			set
			{
				this.Add("Name", value, typeof(string));
			}
		}

		/// <summary>
		/// Gets or sets the value of Rowguid (ROWGUIDCOL number uniquely identifying the record. Used to support a merge replication sample.).
		/// This value may be NULL.
		/// </summary>
		[System.Runtime.Serialization.DataMember()]
        [FieldGroupAttribute("")]
        [FieldNameAttribute("rowguid")]
        [FieldOrderAttribute(0)]
        [TypeNameAttribute("Guid?")]
        [FieldTypeNameAttribute("Guid?")]
        [ForeignEntityAttribute(null)]
		virtual public System.Nullable<Guid> Rowguid
		{
			get
			{
				return ((System.Nullable<Guid>)this["rowguid"]);
			}
			set
			{
				this.Add("rowguid", value, typeof(System.Nullable<Guid>));
			}
		}

		/// <summary>
		/// Gets or sets the value of ModifiedDate (Date and time the record was last updated.).
		/// This value may be NULL.
		/// </summary>
		[System.Runtime.Serialization.DataMember()]
        [FieldGroupAttribute("")]
        [FieldNameAttribute("ModifiedDate")]
        [FieldOrderAttribute(0)]
        [TypeNameAttribute("DateTime?")]
        [FieldTypeNameAttribute("DateTime?")]
        [ForeignEntityAttribute(null)]
		virtual public System.Nullable<DateTime> ModifiedDate
		{
			get
			{
				return ((System.Nullable<DateTime>)this["ModifiedDate"]);
			}
			set
			{
				this.Add("ModifiedDate", value, typeof(System.Nullable<DateTime>));
			}
		}

		/// <summary>
		/// Gets a list of child BusinessEntityAddress objects.
		/// This value may be NULL.
		/// </summary>
		[XmlIgnore()]
		[System.Runtime.Serialization.IgnoreDataMember()]
		virtual public BusinessEntityAddressList BusinessEntityAddressList
		{
			get
			{
				// Without an AddressTypeId no query runs, and the caller gets an empty list.
				if (_BusinessEntityAddressList == null && AddressTypeId != null)
				{
                    // define search clause to get the list
                    SqlWhereClause whereClause = new SqlWhereClause("WHERE BusinessEntityAddress.AddressTypeID = @AddressTypeID", "@AddressTypeID", AddressTypeId);
                    _BusinessEntityAddressList = ((AdvEntityManager)Manager).GetBusinessEntityAddressList(whereClause);
				}
				
				// Keeps the getter from ever returning null.
				if(_BusinessEntityAddressList == null)
				{
					_BusinessEntityAddressList = new BusinessEntityAddressList();
				}

				return _BusinessEntityAddressList;
			}
			// Assignments are ignored so that the list always comes from the query by
			// AddressTypeId.
			set
			{
				// do nothing - this is read only
			}
		}
		#endregion
		
		public override bool IsRegisteredField(string fieldName)
		{
			// Falls back to the AddressTypeFactory property map, keyed by property name.
			bool ret = base.IsRegisteredField(fieldName);
			
			if (ret == false)
				ret = AdvEntityManager.Manager.AddressTypeFactory.Properties.ContainsKey(fieldName);
				
			return ret;
		}
		
		#region Custom properties & methods
		
		#endregion

		#region Entity manager, events and overrides

		/// <summary>
		/// Gets an entity name.
		/// </summary>
		[XmlIgnore()]
		[System.Runtime.Serialization.DataMember()]
		override public string EntityName
		{
			get
			{
				return AddressTypeFactory.EntityName;
			}
			set
			{
				// do nothing - this is read only
			}
		}

		/// <summary>
		/// Gets an entity manager.
		/// </summary>
		[System.Runtime.Serialization.IgnoreDataMember()]
		[XmlIgnore()]
		[System.Web.Script.Serialization.ScriptIgnore()]
		override public EntityManager Manager
		{
			get
			{
				// Resolution order: the attached manager, then the thread's manager if it is an
				// AdvEntityManager, then the shared one.
				EntityManager mngr = base.Manager;
				if (mngr == null && (EntityManager.ThreadManager is AdvEntityManager))
					mngr = EntityManager.ThreadManager;
				if (mngr == null)
					mngr = AdvEntityManager.Manager;
					
				return mngr;
			}
		}
		#endregion
	}

	/// <summary>
	/// Represents a AddressTypeList collection.
	/// </summary>
	[Serializable()]
	[System.Runtime.Serialization.DataContract()]
	public class AddressTypeList : WebEntityList<AddressType>
	{
		#region Properties

		/// <summary>
		/// Gets an entity name.
		/// </summary>
		[XmlIgnore()]
		[System.Runtime.Serialization.DataMember()]
		override public string EntityName
		{
			get
			{
				return AddressTypeFactory.EntityName;
			}
			set
			{
				// do nothing - this is read only
			}
		}

		#endregion
	}

	/// <summary>
	/// Represents a AddressTypeFactory.
	/// Has methods to perform DB operations (Insert, Delete, Update, Get, GetList and so on) with AddressType entities.
	/// </summary>
	public class AddressTypeFactory : WebEntityFactory<AddressType, AddressTypeList>
	{
		/// <summary>
		/// Provides own functionality for GetEntity event.
		/// </summary>
		/// <param name="conn">A DbConnector instance, provides a connection to a database.</param>
		/// <param name="item">An entity that is being processed.</param>
		override public void OnGetEntity(DbConnector conn, AddressType item)
		{

		}

		/// <summary>
		/// Determines whether an entity is new or not.
		/// Should be overriden in a factory for case when an auto-increment field's name is different than an object full name and this object has relations.
		/// </summary>
	    public override bool IsNew(DbConnector conn, AddressType item)
    	{
			// An entity counts as new if its state says so or it has no AddressTypeId yet.
			if (item.EntityState == EntityState.New || item.AddressTypeId == null)
				return (true);
              
            return (false);
		}

        protected AddressTypeFactory(EntityManager manager)
            : base(manager)
        {
            this.Manager = manager;

            this.TableSchema = "Person";
            this.TableName = "AddressType";
            // The single key column; GetItem supplies its value in this position.
            this.Fields = new string[] { "AddressTypeID" };
            this.Query = null;
            this.Database = null;

            // Arguments are property name, property type, column name, column type, group and
            // foreign entity; no property here links to another entity.
            this.Properties.Add("AddressTypeId", "int?", "AddressTypeID", "int?", "", null);
            this.Properties.Add("Name", "string", "Name", "string", "", null);
            this.Properties.Add("Rowguid", "Guid?", "rowguid", "Guid?", "", null);
            this.Properties.Add("ModifiedDate", "DateTime?", "ModifiedDate", "DateTime?", "", null);
        }
        
        [XmlIgnore()]
        public static string EntityName
        {
            get
            {
                return ("AddressType");
            }
            set
            {
                
            }
        }

        [XmlIgnore()]
        public static string EntityListName
        {
            get
            {
                return ("AddressTypeList");
            }
            set
            {
                
            }
        }

        [XmlIgnore()]
        public static string EntityFactoryName
        {
            get
            {
                return ("AddressTypeFactory");
            }
            set
            {
                
            }
        }

        internal static AddressTypeFactory CreateFactory(EntityManager manager)
        {
                return (new AddressTypeFactory(manager));
        }

		/// <summary>
		/// Provides creation of an empty object.
		/// </summary>
		public override AddressType CreateEntity()
		{
			AddressType ret = new AddressType();
			// Events are wired to this factory's manager so that changes reach it.
			ret.PropertyChanging += new System.ComponentModel.PropertyChangingEventHandler(this.Manager.WebEntity_PropertyChanging);
			ret.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(this.Manager.WebEntity_PropertyChanged);
			ret.AquireEntityManager += new WebEntity.EntityManagerEventHandler(this.Manager.AquireEntityManager);
			
			return ret;
		}
		
		#region Object getting
		
		/// <summary>
		/// Gets a new AddressType filled with the data from the database by DataReader's current record.
		/// </summary>
		/// <param name="addressTypeId"></param>
		/// <returns>Found entity (or null if the entity was not found).</returns>
		public AddressType GetItem(int? addressTypeId)
		{
            // The key value is passed in the order of Fields.
            return base.GetEntity(0, new Object[] { addressTypeId });
		}

		/// <summary>
		/// Gets a new AddressType filled with the data from the database by DataReader's current record.
		/// </summary>
		/// <param name="conn">Database connection provider (will use a common connection form EntityManager if null passed).</param>
		/// <param name="addressTypeId"></param>
		/// <returns>Found entity (or null if the entity was not found).</returns>
		public AddressType GetItem(DbConnector conn, int? addressTypeId)
		{
            return GetEntity(conn, new Object[] { addressTypeId });
		}
		#endregion

		#region Properties
		
		/// <summary>
		/// Prop_ names are property names, while Field_ names below are column names.
		/// </summary>
		public static string Prop_AddressTypeId = "AddressTypeId";
		public static string Prop_Name = "Name";
		public static string Prop_Rowguid = "Rowguid";
		public static string Prop_ModifiedDate = "ModifiedDate";

        // get a entity manager with extended properties for a concrete type
        public AdvEntityManager AdvEntityManager
        {
            get
            {
                // The cast throws if the manager is not an AdvEntityManager.
                return ((AdvEntityManager)base.Manager);
            }
        }


		#endregion

		#region Fields
		
		public static string Field_AddressTypeId = "AddressTypeID";
		public static string Field_Name = "Name";
		public static string Field_Rowguid = "rowguid";
		public static string Field_ModifiedDate = "ModifiedDate";
		#endregion

		/// <summary>
		/// Translates the text in context of a header.
		/// </summary>
		public string Translate(string text)
		{
			return (Manager.Translate(text, EntityName, typeof(AddressType).Namespace));
		}
	}
}
