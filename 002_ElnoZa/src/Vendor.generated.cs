/*
 * Maps rows of the Purchasing.Vendor table to Vendor objects. VendorFactory describes the table,
 * its single key column and the property-to-column map, builds Vendor instances hooked to the
 * entity manager's change events, and fetches one row by key. Vendor keeps its column values in
 * the base entity's indexed store, reached through typed properties. It loads its business entity,
 * product-vendor rows and purchase order headers on first access and caches each one. Every lookup
 * goes through Vendor.Manager, which falls back from the entity's own manager to the thread's
 * manager and then to the shared one.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Zalvalin.Frame;
using Zalvalin.Basics;

namespace ElnoZa {
	[Serializable, DataContract]
	public class VendorList : WebEntityList<Vendor> {
		/// <summary>
		/// The name is fixed and assigning it has no effect; the list reports the same entity name
		/// that Vendor and VendorFactory report.
		/// </summary>
		[XmlIgnore]		[DataMember]		
		public override string EntityName {
			get { return "Vendor"; }
			set { }
		}
		public VendorList() {}
	}
	
	public class VendorFactory : WebEntityFactory<Vendor,VendorList> {
		/// <summary>
		/// The Prop_ constants hold property names and the Field_ constants hold column names; they
		/// differ only in casing, such as BusinessEntityId against BusinessEntityID and
		/// PurchasingWebServiceUrl against PurchasingWebServiceURL, so pick the set that matches
		/// the API being called.
		/// </summary>
		public static string Prop_BusinessEntityId = "BusinessEntityId";
		public static string Prop_AccountNumber = "AccountNumber";
		public static string Prop_Name = "Name";
		public static string Prop_CreditRating = "CreditRating";
		public static string Prop_PreferredVendorStatus = "PreferredVendorStatus";
		public static string Prop_ActiveFlag = "ActiveFlag";
		public static string Prop_PurchasingWebServiceUrl = "PurchasingWebServiceUrl";
		public static string Prop_ModifiedDate = "ModifiedDate";
		public static string Field_BusinessEntityId = "BusinessEntityID";
		public static string Field_AccountNumber = "AccountNumber";
		public static string Field_Name = "Name";
		public static string Field_CreditRating = "CreditRating";
		public static string Field_PreferredVendorStatus = "PreferredVendorStatus";
		public static string Field_ActiveFlag = "ActiveFlag";
		public static string Field_PurchasingWebServiceUrl = "PurchasingWebServiceURL";
		public static string Field_ModifiedDate = "ModifiedDate";

		protected VendorFactory(EntityManager manager) : base(manager) {
			Manager = manager;
			TableSchema = "Purchasing";
			TableName = "Vendor";
			// The single key column here is the one that GetItem's one-element key array is
			// matched against.
			Fields = new string[]{"BusinessEntityID"};
			Query = null;
			Database = null;
			// Each entry pairs a property name and type with its column name and type; the last
			// argument names the related entity for foreign keys, matching the ForeignEntity
			// attribute on Vendor.BusinessEntityId.
			Properties.Add("BusinessEntityId", "int?", "BusinessEntityID", "int?", "", "BusinessEntity");
			Properties.Add("AccountNumber", "string", "AccountNumber", "string", "", null);
			Properties.Add("Name", "string", "Name", "string", "", null);
			Properties.Add("CreditRating", "byte?", "CreditRating", "byte?", "", null);
			Properties.Add("PreferredVendorStatus", "bool?", "PreferredVendorStatus", "bool?", "", null);
			Properties.Add("ActiveFlag", "bool?", "ActiveFlag", "bool?", "", null);
			Properties.Add("PurchasingWebServiceUrl", "string", "PurchasingWebServiceURL", "string", "", null);
			Properties.Add("ModifiedDate", "DateTime?", "ModifiedDate", "DateTime?", "", null);
		}

		/// <summary>
		/// Instances come only through here or a subclass, since the constructor is protected.
		/// </summary>
		internal static VendorFactory CreateFactory(EntityManager manager) {
			return new VendorFactory(manager);
		}

		[XmlIgnore]
		public static string EntityName { get { return "Vendor"; } set { } }
		[XmlIgnore]
		public static string EntityListName { get { return "VendorList"; } set { } }
		[XmlIgnore]
		public static string EntityFactoryName { get { return "VendorFactory"; } set { } }

		public AdvEntityManager AdvEntityManager { get { return (AdvEntityManager)Manager; } }
   		/// <summary>
   		/// Wraps the key in a one-element array matching the one column in Fields; this overload
   		/// passes 0 where the other passes a connector.
   		/// </summary>
   		public Vendor GetItem(int? businessEntityId) { 
   			return this.GetEntity(0, new object[] { businessEntityId }); 
   		} 

   		public Vendor GetItem(DbConnector conn, int? businessEntityId) { 
   			return this.GetEntity(conn, new object[] { businessEntityId }); 
   		} 

   		/// <summary>
   		/// The handlers are bound to whatever Manager resolves to at call time. A Vendor built
   		/// directly with new has none of these events hooked.
   		/// </summary>
   		public override Vendor CreateEntity() {
   			Vendor entity = new Vendor();
	        entity.PropertyChanging += new System.ComponentModel.PropertyChangingEventHandler(Manager.WebEntity_PropertyChanging);
	        entity.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(Manager.WebEntity_PropertyChanged);
	        entity.AquireEntityManager += new WebEntity.EntityManagerEventHandler(Manager.AquireEntityManager);
	        return entity;
   		}

   		/// <summary>
   		/// A vendor counts as new if its state says so or it has no key yet. For example, a loaded
   		/// vendor with key 5 and a state other than New gives false, but the same vendor with its
   		/// key cleared gives true.
   		/// </summary>
   		public override bool IsNew(DbConnector conn, Vendor item) {
			return item.EntityState == EntityState.New || !item.BusinessEntityId.HasValue;
   		}
   		
		public override void OnGetEntity(DbConnector conn, Vendor item) {
   		}
   		
		/// <summary>
		/// The base handling runs first. A BusinessEntity parent is then set through the property
		/// setter, so the vendor's BusinessEntityId is copied from the parent as well.
		/// </summary>
		public override void OnCreateEntityAuto(Vendor item, WebEntity parent) {
			base.OnCreateEntityAuto(item, parent);
			if (parent == null) return;
   			
   			if (parent is BusinessEntity) {
   				item.BusinessEntity = (BusinessEntity)parent; return;   			
			}			
		} 

		/// <summary>
		/// The entity name and the namespace of Vendor are passed along with the text as the lookup
		/// context.
		/// </summary>
		public string Translate(string text) {
			return Manager.Translate(text, EntityName, typeof(Vendor).Namespace);
		}
	} 
   			
	[Serializable, DataContract]
	public class Vendor: WebEntity {
		/// <summary>
		/// These fields cache related objects so that each one is fetched once per Vendor instance.
		/// </summary>
		private BusinessEntity _BusinessEntity = null;
			private ProductVendorList _ProductVendorList = null;
			private PurchaseOrderHeaderList _PurchaseOrderHeaderList = null;

		#region Constructor
		public Vendor() {
		}
		#endregion
    
		#region Public Properties
		#region Key Properties
		/// <summary>
		/// Getters read the base store by column name and cast to the nullable type. Setters store
		/// the value together with that type, so a value of a different type in the store makes the
		/// cast throw.
		/// </summary>
		[DataMember, FieldGroup(""), FieldName("BusinessEntityID"), FieldOrder(0), TypeName("int?"), FieldTypeNameAttribute("int?"), ForeignEntity("BusinessEntity")] 
			public virtual int? BusinessEntityId { 
					get { return (int?)this["BusinessEntityID"]; } 
					set { this.Add("BusinessEntityID", value, typeof(int?)); } 
				}
		#endregion
		[DataMember, FieldGroup(""), FieldName("AccountNumber"), FieldOrder(0), TypeName("string"), FieldTypeNameAttribute("string"), ForeignEntity((string)null)] 
			public virtual string AccountNumber { 
					get { return (string)this["AccountNumber"]; } 
					set { this.Add("AccountNumber", value, typeof(string)); } 
				}
		[DataMember, FieldGroup(""), FieldName("Name"), FieldOrder(0), TypeName("string"), FieldTypeNameAttribute("string"), ForeignEntity((string)null)] 
			public virtual string Name { 
					get { return (string)this["Name"]; } 
					set { this.Add("Name", value, typeof(string)); } 
				}
		[DataMember, FieldGroup(""), FieldName("CreditRating"), FieldOrder(0), TypeName("byte?"), FieldTypeNameAttribute("byte?"), ForeignEntity((string)null)] 
			public virtual byte? CreditRating { 
					get { return (byte?)this["CreditRating"]; } 
					set { this.Add("CreditRating", value, typeof(byte?)); } 
				}
		[DataMember, FieldGroup(""), FieldName("PreferredVendorStatus"), FieldOrder(0), TypeName("bool?"), FieldTypeNameAttribute("bool?"), ForeignEntity((string)null)] 
			public virtual bool? PreferredVendorStatus { 
					get { return (bool?)this["PreferredVendorStatus"]; } 
					set { this.Add("PreferredVendorStatus", value, typeof(bool?)); } 
				}
		[DataMember, FieldGroup(""), FieldName("ActiveFlag"), FieldOrder(0), TypeName("bool?"), FieldTypeNameAttribute("bool?"), ForeignEntity((string)null)] 
			public virtual bool? ActiveFlag { 
					get { return (bool?)this["ActiveFlag"]; } 
					set { this.Add("ActiveFlag", value, typeof(bool?)); } 
				}
		[DataMember, FieldGroup(""), FieldName("PurchasingWebServiceURL"), FieldOrder(0), TypeName("string"), FieldTypeNameAttribute("string"), ForeignEntity((string)null)] 
			public virtual string PurchasingWebServiceUrl { 
					get { return (string)this["PurchasingWebServiceURL"]; } 
					set { this.Add("PurchasingWebServiceURL", value, typeof(string)); } 
				}
		[DataMember, FieldGroup(""), FieldName("ModifiedDate"), FieldOrder(0), TypeName("DateTime?"), FieldTypeNameAttribute("DateTime?"), ForeignEntity((string)null)] 
			public virtual DateTime? ModifiedDate { 
					get { return (DateTime?)this["ModifiedDate"]; } 
					set { this.Add("ModifiedDate", value, typeof(DateTime?)); } 
				}
		#endregion

		#region Associated Entities
    	[XmlIgnore]
    	[IgnoreDataMember]		
    	public virtual BusinessEntity BusinessEntity { 
    		get { 
               	// A load happens only when the cache is empty and a key exists. An invalid result
               	// clears the cache before throwing, so the next read tries the load again.
               	if (_BusinessEntity == null && BusinessEntityId.HasValue) {
                   	_BusinessEntity = ((AdvEntityManager)Manager).GetBusinessEntity(BusinessEntityId);
                   	if (!_BusinessEntity.ResultInfo.IsValid) {
                       _BusinessEntity = null;
                   		throw new Exception("wrong/missed constraint from Vendor to BusinessEntity.");
                   	}
               	}
   				return _BusinessEntity; 
   			} 
    		set { 
    			// Assigning an entity also moves its key into BusinessEntityId, and assigning null
    			// clears both the key and the cache.
    			BusinessEntityId = value == null ? (int?)null: value.BusinessEntityId;
    			_BusinessEntity = value; 
   			} 
   		}
    	[XmlIgnore]		[IgnoreDataMember]		
    	public virtual ProductVendorList ProductVendorList {
    		get { 
                // The key is bound as a parameter, not spliced into the SQL text.
                if (_ProductVendorList == null && BusinessEntityId.HasValue) {
                   	SqlWhereClause where = new SqlWhereClause("WHERE ProductVendor.BusinessEntityID = @BusinessEntityID", "@BusinessEntityID", BusinessEntityId);  
	            	_ProductVendorList = ((AdvEntityManager)Manager).GetProductVendorList(where);
	        	}
	        	// With no key, an empty list is created and cached. Because the cache is then no
	        	// longer null, setting BusinessEntityId later does not trigger a load.
	        	if (_ProductVendorList == null) {
	        		_ProductVendorList = new ProductVendorList();
	        	}
				return _ProductVendorList; 
   			}
    		// Assignments are ignored; the list is only ever filled by the getter.
    		set {
    		}
    	}
    	[XmlIgnore]		[IgnoreDataMember]		
    	public virtual PurchaseOrderHeaderList PurchaseOrderHeaderList {
    		get { 
                if (_PurchaseOrderHeaderList == null && BusinessEntityId.HasValue) {
                   	// Purchase orders are matched on their VendorID column against this vendor's
                   	// BusinessEntityId.
                   	SqlWhereClause where = new SqlWhereClause("WHERE PurchaseOrderHeader.VendorID = @VendorID", "@VendorID", BusinessEntityId);  
	            	_PurchaseOrderHeaderList = ((AdvEntityManager)Manager).GetPurchaseOrderHeaderList(where);
	        	}
	        	if (_PurchaseOrderHeaderList == null) {
	        		_PurchaseOrderHeaderList = new PurchaseOrderHeaderList();
	        	}
				return _PurchaseOrderHeaderList; 
   			}
    		set {
    		}
    	}
		#endregion

		#region Overridden Methods
		public override bool IsRegisteredField(string fieldName) {
   			bool b = base.IsRegisteredField(fieldName);
   			// Falls back to the property registry of the factory held by the static
   			// AdvEntityManager.Manager, not the manager that this entity's Manager property
   			// resolves.
   			if (!b) b = AdvEntityManager.Manager.VendorFactory.Properties.ContainsKey(fieldName);
   			return b;
		}
		#endregion

		#region Overrides
  		[XmlIgnore]		[DataMember]		
		public override string EntityName { get { return "Vendor"; } set { } }
		[IgnoreDataMember, XmlIgnore, System.Web.Script.Serialization.ScriptIgnore]		
		public override EntityManager Manager { 
			get { 
				EntityManager manager = base.Manager;
				// The thread's manager is used only when it is an AdvEntityManager, because the
				// relation getters cast Manager to that type.
				if (manager == null && EntityManager.ThreadManager is AdvEntityManager) manager = EntityManager.ThreadManager;
				if (manager == null) manager = AdvEntityManager.Manager; 
				return manager; 
			} 
		}
		#endregion
	}
}
