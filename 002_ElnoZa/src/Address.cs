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
	/// Represents a Address entity.
	/// </summary>
	[Serializable()]
	[System.Runtime.Serialization.DataContract()]
	public class Address : WebEntity
	{
		/// <summary>
		/// Cached parent, filled on first read of StateProvince; the setter replaces it and
		/// rewrites StateProvinceId so the two stay in step.
		/// </summary>
		private StateProvince _StateProvince = null;
		/// <summary>
		/// Child lists are cached after the first load and never refreshed by this class, so rows
		/// added in the database later are not seen until a new Address instance is used.
		/// </summary>
		private BusinessEntityAddressList _BusinessEntityAddressList = null;
		private SalesOrderHeaderList _SalesOrderHeaderList = null;
		/// <summary>
		/// Holds orders that ship to this address, while _SalesOrderHeaderList holds orders billed
		/// to it; both are SalesOrderHeaderList but are filled by different columns.
		/// </summary>
		private SalesOrderHeaderList _SalesOrderHeaderShipToAddressIdList = null;

		/// <summary>
		/// Default constructor.
		/// </summary>
		public Address()
			: base()
		{
		}

		#region Properties
		

		/// <summary>
		/// Gets or sets the value of AddressId (One or more letters, numbers, or symbols which indicate the specific location to which a piece of mail is to be delivered).
		/// This value may be NULL.
		/// </summary>
		[System.Runtime.Serialization.DataMember()]
        [FieldGroupAttribute("")]
        [FieldNameAttribute("AddressID")]
        [FieldOrderAttribute(0)]
        [TypeNameAttribute("int?")]
        [FieldTypeNameAttribute("int?")]
        [ForeignEntityAttribute(null)]
		virtual public System.Nullable<int> AddressId
		{
			get
			{
				// The key is the database column name "AddressID", not the property name; a
				// mismatch here makes the value unreachable through the indexer.
				return ((System.Nullable<int>)this["AddressID"]);
			}
			set
			{
				// Values go through Add with an explicit type so the base entity records the field
				// and raises change events; the key must match the column name used in the getter.
				this.Add("AddressID", value, typeof(System.Nullable<int>));
			}
		}

		/// <summary>
		/// Gets or sets the value of AddressLine1 (First street address line.).
		/// This value may be NULL.
		/// </summary>
		[System.Runtime.Serialization.DataMember()]
        [FieldGroupAttribute("")]
        [FieldNameAttribute("AddressLine1")]
        [FieldOrderAttribute(0)]
        [TypeNameAttribute("string")]
        [FieldTypeNameAttribute("string")]
        [ForeignEntityAttribute(null)]
		virtual public string AddressLine1
		{
			get
			{
				return ((string)this["AddressLine1"]);
			}
			set
			{
				this.Add("AddressLine1", value, typeof(string));
			}
		}

		/// <summary>
		/// Gets or sets the value of AddressLine2 (Second street address line.).
		/// This value may be NULL.
		/// </summary>
		[System.Runtime.Serialization.DataMember()]
        [FieldGroupAttribute("")]
        [FieldNameAttribute("AddressLine2")]
        [FieldOrderAttribute(0)]
        [TypeNameAttribute("string")]
        [FieldTypeNameAttribute("string")]
        [ForeignEntityAttribute(null)]
		virtual public string AddressLine2
		{
			get
			{
				return ((string)this["AddressLine2"]);
			}
			set
			{
				this.Add("AddressLine2", value, typeof(string));
			}
		}

		/// <summary>
		/// Gets or sets the value of City (Name of the city.).
		/// This value may be NULL.
		/// </summary>
		[System.Runtime.Serialization.DataMember()]
        [FieldGroupAttribute("")]
        [FieldNameAttribute("City")]
        [FieldOrderAttribute(0)]
        [TypeNameAttribute("string")]
        [FieldTypeNameAttribute("string")]
        [ForeignEntityAttribute(null)]
		virtual public string City
		{
			get
			{
				return ((string)this["City"]);
			}
			set
			{
				this.Add("City", value, typeof(string));
			}
		}

		/// <summary>
		/// Gets or sets the value of StateProvinceId (Unique identification number for the state or province. Foreign key to StateProvince table.).
		/// This value may be NULL.
		/// </summary>
		[System.Runtime.Serialization.DataMember()]
        [FieldGroupAttribute("")]
        [FieldNameAttribute("StateProvinceID")]
        [FieldOrderAttribute(0)]
        [TypeNameAttribute("int?")]
        [FieldTypeNameAttribute("int?")]
        [ForeignEntityAttribute("StateProvince")]
		virtual public System.Nullable<int> StateProvinceId
		{
			get
			{
				return ((System.Nullable<int>)this["StateProvinceID"]);
			}
			set
			{
				this.Add("StateProvinceID", value, typeof(System.Nullable<int>));
			}
		}

		/// <summary>
		/// Gets or sets the value of PostalCode (Postal code for the street address.).
		/// This value may be NULL.
		/// </summary>
		[System.Runtime.Serialization.DataMember()]
        [FieldGroupAttribute("")]
        [FieldNameAttribute("PostalCode")]
        [FieldOrderAttribute(0)]
        [TypeNameAttribute("string")]
        [FieldTypeNameAttribute("string")]
        [ForeignEntityAttribute(null)]
		virtual public string PostalCode
		{
			get
			{
				return ((string)this["PostalCode"]);
			}
			set
			{
				this.Add("PostalCode", value, typeof(string));
			}
		}

		/// <summary>
		/// Gets or sets the value of SpatialLocation (Latitude and longitude of this address.).
		/// This value may be NULL.
		/// </summary>
		[System.Runtime.Serialization.DataMember()]
        [FieldGroupAttribute("")]
        [FieldNameAttribute("SpatialLocation")]
        [FieldOrderAttribute(0)]
        [TypeNameAttribute("string")]
        [FieldTypeNameAttribute("string")]
        [ForeignEntityAttribute(null)]
		virtual public string SpatialLocation
		{
			get
			{
				return ((string)this["SpatialLocation"]);
			}
			set
			{
				// SpatialLocation is held as a string, so any geographic value must already be in
				// text form when it is set or read.
				this.Add("SpatialLocation", value, typeof(string));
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
				// The key is lower-case "rowguid" to match the column, while the property is
				// Rowguid.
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
		/// Gets or sets a parent StateProvince object.
		/// This value may be NULL.
		/// </summary>
		[XmlIgnore()]
		[System.Runtime.Serialization.IgnoreDataMember()]
		virtual public StateProvince StateProvince
		{
			get
			{
				// Lookup only happens when nothing is cached and a key exists, so a null
				// StateProvinceId yields null without touching the database.
				if (_StateProvince == null && StateProvinceId != null)
				{
					// The manager may return an object whose ResultInfo marks it invalid, so the
					// result is checked before it is cached.
					_StateProvince = ((AdvEntityManager)Manager).GetStateProvince(StateProvinceId);
					
					// check if the constraint is really reated to a kind from this entity
					// to avoid code to mistake
					if (!_StateProvince.ResultInfo.IsValid)
					{
						// The cache is cleared before throwing so that a later read retries the
						// lookup instead of returning the invalid object.
						_StateProvince = null;
						throw(new Exception("wrong/missed constraint from Address to StateProvince."));
					}
				}

				return (_StateProvince);
			}
			set
			{
				// The key is written first; assigning null clears both the key and the cached
				// parent.
				StateProvinceId = (value == null ? null : value.StateProvinceId);
				_StateProvince = value;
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
				// A new Address without AddressId skips the query and gets an empty list instead.
				if (_BusinessEntityAddressList == null && AddressId != null)
				{
                    // define search clause to get the list
                    SqlWhereClause whereClause = new SqlWhereClause("WHERE BusinessEntityAddress.AddressID = @AddressID", "@AddressID", AddressId);
                    _BusinessEntityAddressList = ((AdvEntityManager)Manager).GetBusinessEntityAddressList(whereClause);
				}
				
				// Guarantees callers never see null even when the manager returns null or
				// AddressId is null.
				if(_BusinessEntityAddressList == null)
				{
					_BusinessEntityAddressList = new BusinessEntityAddressList();
				}

				return _BusinessEntityAddressList;
			}
			// Assignments are ignored on purpose so that the list always reflects the query by
			// AddressId.
			set
			{
				// do nothing - this is read only
			}
		}

		/// <summary>
		/// Gets a list of child SalesOrderHeader objects.
		/// This value may be NULL.
		/// </summary>
		[XmlIgnore()]
		[System.Runtime.Serialization.IgnoreDataMember()]
		virtual public SalesOrderHeaderList SalesOrderHeaderList
		{
			get
			{
				if (_SalesOrderHeaderList == null && AddressId != null)
				{
                    // define search clause to get the list
                    SqlWhereClause whereClause = new SqlWhereClause("WHERE SalesOrderHeader.BillToAddressID = @BillToAddressID", "@BillToAddressID", AddressId);
                    _SalesOrderHeaderList = ((AdvEntityManager)Manager).GetSalesOrderHeaderList(whereClause);
				}
				
				if(_SalesOrderHeaderList == null)
				{
					_SalesOrderHeaderList = new SalesOrderHeaderList();
				}

				return _SalesOrderHeaderList;
			}
			set
			{
				// do nothing - this is read only
			}
		}

		/// <summary>
		/// Gets a list of child SalesOrderHeader objects from ShipToAddressId.
		/// This value may be NULL.
		/// </summary>
		[XmlIgnore()]
		[System.Runtime.Serialization.IgnoreDataMember()]
		virtual public SalesOrderHeaderList SalesOrderHeaderShipToAddressIdList
		{
			get
			{
				if (_SalesOrderHeaderShipToAddressIdList == null && AddressId != null)
				{
                    // define search clause to get the list
                    SqlWhereClause whereClause = new SqlWhereClause("WHERE SalesOrderHeader.ShipToAddressID = @ShipToAddressID", "@ShipToAddressID", AddressId);
                    _SalesOrderHeaderShipToAddressIdList = ((AdvEntityManager)Manager).GetSalesOrderHeaderList(whereClause);
				}
				
				if(_SalesOrderHeaderShipToAddressIdList == null)
				{
					_SalesOrderHeaderShipToAddressIdList = new SalesOrderHeaderList();
				}

				return _SalesOrderHeaderShipToAddressIdList;
			}
			set
			{
				// do nothing - this is read only
			}
		}
		#endregion
		
		public override bool IsRegisteredField(string fieldName)
		{
			// A field counts as registered if the base entity knows it or the AddressFactory
			// property map has it, keyed by property name such as "AddressId".
			bool ret = base.IsRegisteredField(fieldName);
			
			if (ret == false)
				ret = AdvEntityManager.Manager.AddressFactory.Properties.ContainsKey(fieldName);
				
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
				return AddressFactory.EntityName;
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
				// Resolution order: the manager attached to the entity, then the thread's manager
				// if it is an AdvEntityManager, then the shared AdvEntityManager.Manager.
				EntityManager mngr = base.Manager;
				// A thread manager of another type is skipped because callers cast the result to
				// AdvEntityManager.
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
	/// Represents a AddressList collection.
	/// </summary>
	[Serializable()]
	[System.Runtime.Serialization.DataContract()]
	public class AddressList : WebEntityList<Address>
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
				return AddressFactory.EntityName;
			}
			set
			{
				// do nothing - this is read only
			}
		}

		#endregion
	}

	/// <summary>
	/// Represents a AddressFactory.
	/// Has methods to perform DB operations (Insert, Delete, Update, Get, GetList and so on) with Address entities.
	/// </summary>
	public class AddressFactory : WebEntityFactory<Address, AddressList>
	{
		/// <summary>
		/// Provides own functionality for GetEntity event.
		/// </summary>
		/// <param name="conn">A DbConnector instance, provides a connection to a database.</param>
		/// <param name="item">An entity that is being processed.</param>
		override public void OnGetEntity(DbConnector conn, Address item)
		{

		}

		/// <summary>
		/// Determines whether an entity is new or not.
		/// Should be overriden in a factory for case when an auto-increment field's name is different than an object full name and this object has relations.
		/// </summary>
	    public override bool IsNew(DbConnector conn, Address item)
    	{
			// An entity counts as new if its state says so or it has no AddressId yet, since the
			// key is only assigned once the row exists.
			if (item.EntityState == EntityState.New || item.AddressId == null)
				return (true);
              
            return (false);
		}

        protected AddressFactory(EntityManager manager)
            : base(manager)
        {
            this.Manager = manager;

            this.TableSchema = "Person";
            this.TableName = "Address";
            // Fields lists the key column; GetItem passes the key values in this same order.
            this.Fields = new string[] { "AddressID" };
            this.Query = null;
            this.Database = null;

            // Arguments are property name, property type, column name, column type, group and
            // foreign entity; StateProvinceId is the only entry linked to a foreign entity.
            this.Properties.Add("AddressId", "int?", "AddressID", "int?", "", null);
            this.Properties.Add("AddressLine1", "string", "AddressLine1", "string", "", null);
            this.Properties.Add("AddressLine2", "string", "AddressLine2", "string", "", null);
            this.Properties.Add("City", "string", "City", "string", "", null);
            this.Properties.Add("StateProvinceId", "int?", "StateProvinceID", "int?", "", "StateProvince");
            this.Properties.Add("PostalCode", "string", "PostalCode", "string", "", null);
            this.Properties.Add("SpatialLocation", "string", "SpatialLocation", "string", "", null);
            this.Properties.Add("Rowguid", "Guid?", "rowguid", "Guid?", "", null);
            this.Properties.Add("ModifiedDate", "DateTime?", "ModifiedDate", "DateTime?", "", null);
        }
        
        [XmlIgnore()]
        public static string EntityName
        {
            get
            {
                return ("Address");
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
                return ("AddressList");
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
                return ("AddressFactory");
            }
            set
            {
                
            }
        }

        internal static AddressFactory CreateFactory(EntityManager manager)
        {
                return (new AddressFactory(manager));
        }

		/// <summary>
		/// Provides creation of an empty object.
		/// </summary>
		public override Address CreateEntity()
		{
			Address ret = new Address();
			// Events are wired to the factory's manager so that changes on entities it creates
			// reach that manager.
			ret.PropertyChanging += new System.ComponentModel.PropertyChangingEventHandler(this.Manager.WebEntity_PropertyChanging);
			ret.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(this.Manager.WebEntity_PropertyChanged);
			ret.AquireEntityManager += new WebEntity.EntityManagerEventHandler(this.Manager.AquireEntityManager);
			
			return ret;
		}
		
		/// <summary>
		/// Provides own functionality after creation a new object.
		/// </summary>
		override public void OnCreateEntityAuto(Address item, WebEntity parent)
		{
			// do the job of the base method
			base.OnCreateEntityAuto(item, parent);
			
			// check if a parent object exists
			if (parent == null)
				return;
			
			// work in the context of a parent type
			if (parent is StateProvince)
			{
				// Creating an address under a StateProvince links it to that parent, which also
				// copies its StateProvinceId.
				item.StateProvince = (StateProvince)parent;
				return;
			}
		}

		#region Object getting
		
		/// <summary>
		/// Gets a new Address filled with the data from the database by DataReader's current record.
		/// </summary>
		/// <param name="addressId"></param>
		/// <returns>Found entity (or null if the entity was not found).</returns>
		public Address GetItem(int? addressId)
		{
            // The key is passed as an object array in the order of Fields.
            return base.GetEntity(0, new Object[] { addressId });
		}

		/// <summary>
		/// Gets a new Address filled with the data from the database by DataReader's current record.
		/// </summary>
		/// <param name="conn">Database connection provider (will use a common connection form EntityManager if null passed).</param>
		/// <param name="addressId"></param>
		/// <returns>Found entity (or null if the entity was not found).</returns>
		public Address GetItem(DbConnector conn, int? addressId)
		{
            return GetEntity(conn, new Object[] { addressId });
		}
		#endregion

		#region Properties
		
		/// <summary>
		/// Prop_ names are property names and Field_ names are column names; they differ only for
		/// AddressId, StateProvinceId and Rowguid.
		/// </summary>
		public static string Prop_AddressId = "AddressId";
		public static string Prop_AddressLine1 = "AddressLine1";
		public static string Prop_AddressLine2 = "AddressLine2";
		public static string Prop_City = "City";
		public static string Prop_StateProvinceId = "StateProvinceId";
		public static string Prop_PostalCode = "PostalCode";
		public static string Prop_SpatialLocation = "SpatialLocation";
		public static string Prop_Rowguid = "Rowguid";
		public static string Prop_ModifiedDate = "ModifiedDate";

        // get a entity manager with extended properties for a concrete type
        public AdvEntityManager AdvEntityManager
        {
            get
            {
                // The cast throws if the factory was built with a manager that is not an
                // AdvEntityManager.
                return ((AdvEntityManager)base.Manager);
            }
        }


		#endregion

		#region Fields
		
		public static string Field_AddressId = "AddressID";
		public static string Field_AddressLine1 = "AddressLine1";
		public static string Field_AddressLine2 = "AddressLine2";
		public static string Field_City = "City";
		public static string Field_StateProvinceId = "StateProvinceID";
		public static string Field_PostalCode = "PostalCode";
		public static string Field_SpatialLocation = "SpatialLocation";
		public static string Field_Rowguid = "rowguid";
		public static string Field_ModifiedDate = "ModifiedDate";
		#endregion

		/// <summary>
		/// Translates the text in context of a header.
		/// </summary>
		public string Translate(string text)
		{
			return (Manager.Translate(text, EntityName, typeof(Address).Namespace));
		}
	}
}
