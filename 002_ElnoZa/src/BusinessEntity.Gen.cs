/*
 * Defines the BusinessEntity entity, its list type and its factory for the Person.BusinessEntity
 * table. Three columns are stored under their column names through the base indexer and Add. Five
 * child collections are each loaded on first access with a parameterized WHERE on
 * BusinessEntityID, then cached, and the getters never return null. The factory registers the
 * columns and wires new entities to its manager's handlers.
 */
using System;
using System.Xml.Serialization;
using System.Data;
using System.Data.SqlTypes;
using System.Web.Script.Serialization;
using System.Runtime.Serialization;

using Zalvalin.Basics;
using Zalvalin.Frame;


namespace ElnoZa
{		
	[Serializable]		
	[DataContract]		
	public class BusinessEntity : WebEntity
	{
		public BusinessEntity()
        {
        }

		#region		common fields
		[DataMember]
		[FieldGroup("")]
		[FieldName("BusinessEntityID")]
		[FieldOrder(0)]
		[TypeName("int?")]
		[FieldTypeName("int?")]
		[ForeignEntity() ]
		public virtual int ? BusinessEntityId
		{
			get	
			{
				// A stored null unboxes to null; a value of another boxed type makes the cast
				// throw.
				return (int ?) this["BusinessEntityID"];
			}
			set	
			{
				Add("BusinessEntityID", value, typeof(int ?));
			} 
		}

		[DataMember]
		[FieldGroup("")]
		[FieldName("rowguid")]
		[FieldOrder(0)]
		[TypeName("Guid?")]
		[FieldTypeName("Guid?")]
		[ForeignEntity() ]
		public virtual Guid ? Rowguid
		{
			get	
			{
				// The key is the lowercase column name rowguid, as in FieldName, not the property
				// name Rowguid.
				return (Guid ?) this["rowguid"];
			}
			set	
			{
				Add("rowguid", value, typeof(Guid ?));
			} 
		}

		[DataMember]
		[FieldGroup("")]
		[FieldName("ModifiedDate")]
		[FieldOrder(0)]
		[TypeName("DateTime?")]
		[FieldTypeName("DateTime?")]
		[ForeignEntity() ]
		public virtual DateTime ? ModifiedDate
		{
			get	
			{
				return (DateTime ?) this["ModifiedDate"];
			}
			set	
			{
				Add("ModifiedDate", value, typeof(DateTime ?));
			} 
		}


		#endregion	// ending region of common fields
		
		#region		usable entity members
		/// <summary>
		/// Caches the addresses found for this BusinessEntityId.
		/// </summary>
		BusinessEntityAddressList _BusinessEntityAddressList = null;
		
		[XmlIgnore()]
		[IgnoreDataMember]
		public virtual BusinessEntityAddressList BusinessEntityAddressList
		{
			get
			{
				// The query runs only when nothing is cached and the entity has an id. The id is
				// bound as the @BusinessEntityID parameter rather than written into the SQL text.
				if (_BusinessEntityAddressList == null && BusinessEntityId != null)
				{
					SqlWhereClause whereClause = new SqlWhereClause("WHERE BusinessEntityAddress.BusinessEntityID = @BusinessEntityID", "@BusinessEntityID", BusinessEntityId);
					_BusinessEntityAddressList = ((AdvEntityManager)Manager).GetBusinessEntityAddressList(whereClause);
				}
				// When there is no id, or the manager returns null, an empty list is cached. That
				// empty list is kept even if BusinessEntityId is set later.
				if (_BusinessEntityAddressList == null)
				{
					_BusinessEntityAddressList = new BusinessEntityAddressList();
				}
				return _BusinessEntityAddressList;
			}
			// Assignments are discarded; the collection comes only from the getter.
			set
			{ }
		}
			
		
		BusinessEntityContactList _BusinessEntityContactList = null;
		
		[XmlIgnore()]
		[IgnoreDataMember]
		public virtual BusinessEntityContactList BusinessEntityContactList
		{
			get
			{
				if (_BusinessEntityContactList == null && BusinessEntityId != null)
				{
					// Same load, fallback and cache pattern, filtering BusinessEntityContact rows
					// on their BusinessEntityID.
					SqlWhereClause whereClause = new SqlWhereClause("WHERE BusinessEntityContact.BusinessEntityID = @BusinessEntityID", "@BusinessEntityID", BusinessEntityId);
					_BusinessEntityContactList = ((AdvEntityManager)Manager).GetBusinessEntityContactList(whereClause);
				}
				if (_BusinessEntityContactList == null)
				{
					_BusinessEntityContactList = new BusinessEntityContactList();
				}
				return _BusinessEntityContactList;
			}
			set
			{ }
		}
			
		
		PersonList _PersonList = null;
		
		[XmlIgnore()]
		[IgnoreDataMember]
		public virtual PersonList PersonList
		{
			get
			{
				if (_PersonList == null && BusinessEntityId != null)
				{
					// Person rows are matched on their own BusinessEntityID column.
					SqlWhereClause whereClause = new SqlWhereClause("WHERE Person.BusinessEntityID = @BusinessEntityID", "@BusinessEntityID", BusinessEntityId);
					_PersonList = ((AdvEntityManager)Manager).GetPersonList(whereClause);
				}
				if (_PersonList == null)
				{
					_PersonList = new PersonList();
				}
				return _PersonList;
			}
			set
			{ }
		}
			
		
		StoreList _StoreList = null;
		
		[XmlIgnore()]
		[IgnoreDataMember]
		public virtual StoreList StoreList
		{
			get
			{
				if (_StoreList == null && BusinessEntityId != null)
				{
					// Store rows are matched on their own BusinessEntityID column.
					SqlWhereClause whereClause = new SqlWhereClause("WHERE Store.BusinessEntityID = @BusinessEntityID", "@BusinessEntityID", BusinessEntityId);
					_StoreList = ((AdvEntityManager)Manager).GetStoreList(whereClause);
				}
				if (_StoreList == null)
				{
					_StoreList = new StoreList();
				}
				return _StoreList;
			}
			set
			{ }
		}
			
		
		VendorList _VendorList = null;
		
		[XmlIgnore()]
		[IgnoreDataMember]
		public virtual VendorList VendorList
		{
			get
			{
				if (_VendorList == null && BusinessEntityId != null)
				{
					// Vendor rows are matched on their own BusinessEntityID column.
					SqlWhereClause whereClause = new SqlWhereClause("WHERE Vendor.BusinessEntityID = @BusinessEntityID", "@BusinessEntityID", BusinessEntityId);
					_VendorList = ((AdvEntityManager)Manager).GetVendorList(whereClause);
				}
				if (_VendorList == null)
				{
					_VendorList = new VendorList();
				}
				return _VendorList;
			}
			set
			{ }
		}
			

		/// <summary>
		/// A field passes if the base accepts it or if the BusinessEntityFactory of the global
		/// AdvEntityManager.Manager lists it.
		/// </summary>
		public override bool IsRegisteredField(string fieldName)
		{
			bool result = base.IsRegisteredField(fieldName);
			if (!result)
				result = AdvEntityManager.Manager.BusinessEntityFactory.Properties.ContainsKey(fieldName);
			return result;
		}
		#endregion
		#region		persistent engine methods

		[XmlIgnore()]
		[DataMember]
		public override string EntityName
		{
			get { return "BusinessEntity"; }
			set { }
		}

		[IgnoreDataMember]
		[XmlIgnore()]
		[ScriptIgnore()]
		public override EntityManager Manager
		{
			// Uses the entity's own manager, else the thread manager when it is an
			// AdvEntityManager, else AdvEntityManager.Manager.
			get 
			{
				EntityManager result = base.Manager;
				if (result == null && EntityManager.ThreadManager is AdvEntityManager)
					result = EntityManager.ThreadManager;
				if (result == null)
					result = AdvEntityManager.Manager;
					
				return result;
			}
		}




		#endregion	// ending persistent engine methods

	}
	#region		collections	
	[Serializable]	
	[DataContract]	
	public class BusinessEntityList : WebEntityList<BusinessEntity>
	{
		[XmlIgnore()]
		[DataMember]
		public override string EntityName
		{
			get { return "BusinessEntity"; }
			set { }
		}


		public BusinessEntityList()
		{
		}
	}
	#endregion	// ending region for collections

	#region		manager
	public class BusinessEntityFactory : WebEntityFactory<BusinessEntity, BusinessEntityList>
	{
		public override void OnGetEntity(DbConnector conn, BusinessEntity item) { }
		public override bool IsNew(DbConnector conn, BusinessEntity item)
		{
			// New when state says New or when the key is still null.
			return item.EntityState == EntityState.New || item.BusinessEntityId == null ;
		}

		protected BusinessEntityFactory(EntityManager manager) : base(manager)
		{
			Manager = manager;
			TableSchema = "Person";
			TableName = "BusinessEntity";
			// BusinessEntityID is the single key column that GetItem matches.
			Fields = new string[] {"BusinessEntityID"};
			Query = null;
			Database = null;
			
			Properties.Add("BusinessEntityId", "int?", "BusinessEntityID", "int?", "");
			// The property is Rowguid but the column is the lowercase rowguid.
			Properties.Add("Rowguid", "Guid?", "rowguid", "Guid?", "");
			Properties.Add("ModifiedDate", "DateTime?", "ModifiedDate", "DateTime?", "");
		}
		
		[XmlIgnore()]
		public static string EntityName
		{
			get { return "BusinessEntity"; }
			set { }
		}

		[XmlIgnore()]
		public static string EntityListName
		{
			get { return "BusinessEntityList"; }
			set { }
		}

		[XmlIgnore()]
		public static string EntityFactoryName
		{
			get { return "BusinessEntityFactory"; }
			set { }
		}
		
		internal static BusinessEntityFactory CreateFactory(EntityManager manager)
		{
			return new BusinessEntityFactory(manager);
		}

		/// <summary>
		/// This factory has no OnCreateEntityAuto override, so auto-created items get only the base
		/// behaviour.
		/// </summary>
		public override BusinessEntity CreateEntity()
		{
			BusinessEntity item =  new BusinessEntity();
			
			item.PropertyChanging += Manager.WebEntity_PropertyChanging;
			item.PropertyChanged += Manager.WebEntity_PropertyChanged;
			
			item.AquireEntityManager += Manager.AquireEntityManager;
			
	
			return item;
		}
		#region		entity  getters

		public BusinessEntity GetItem( int ? businessEntityId )
		{
			// Passes 0 where the other overload passes a DbConnector.
			return (BusinessEntity) GetEntity(0, businessEntityId);
		}

		public BusinessEntity GetItem(DbConnector conn,  int ? businessEntityId )
		{
			return (BusinessEntity) GetEntity(conn, businessEntityId);
		}


		#endregion	// ending region entity getters

		public AdvEntityManager AdvEntityManager
		{ 
			get {	
				return (AdvEntityManager)Manager;
			}
		}


		public string Translate(  string text )
		{
			return Manager.Translate(text, EntityName, typeof(BusinessEntity).Namespace);
		}	


		/// <summary>
		/// Property names and column names differ only in case here, for example BusinessEntityId
		/// and BusinessEntityID, and Rowguid and rowguid.
		/// </summary>
		public static string Prop_BusinessEntityId = "BusinessEntityId", Prop_Rowguid = "Rowguid", 
			Prop_ModifiedDate = "ModifiedDate";
		public static string Field_BusinessEntityId = "BusinessEntityID", Field_Rowguid = "rowguid", 
			Field_ModifiedDate = "ModifiedDate";
	}
	#endregion
}
