/*
 * Maps rows of the Production.WorkOrder table to WorkOrder objects. WorkOrderFactory sets up the
 * table's name, its single key column and the property-to-column map, creates WorkOrder instances
 * whose change events are routed to the entity manager, and loads one order by key. WorkOrder
 * holds its column values in the base entity's indexed store behind typed nullable properties. Its
 * product, scrap reason and routing rows are fetched lazily through the resolved manager and
 * cached per instance. WorkOrder.Manager picks the entity's own manager first, then the thread's
 * AdvEntityManager, then the shared one.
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
	public class WorkOrderList : WebEntityList<WorkOrder> {
		/// <summary>
		/// This getter always returns the same name, and the setter discards whatever is assigned.
		/// </summary>
		[XmlIgnore]		[DataMember]		
		public override string EntityName {
			get { return "WorkOrder"; }
			set { }
		}
		public WorkOrderList() {}
	}
	
	public class WorkOrderFactory : WebEntityFactory<WorkOrder,WorkOrderList> {
		/// <summary>
		/// Property names are listed first and column names after. The two sets diverge only for
		/// the Id suffixes, for example ScrapReasonId against ScrapReasonID.
		/// </summary>
		public static string Prop_WorkOrderId = "WorkOrderId";
		public static string Prop_ProductId = "ProductId";
		public static string Prop_OrderQty = "OrderQty";
		public static string Prop_StockedQty = "StockedQty";
		public static string Prop_ScrappedQty = "ScrappedQty";
		public static string Prop_StartDate = "StartDate";
		public static string Prop_EndDate = "EndDate";
		public static string Prop_DueDate = "DueDate";
		public static string Prop_ScrapReasonId = "ScrapReasonId";
		public static string Prop_ModifiedDate = "ModifiedDate";
		public static string Field_WorkOrderId = "WorkOrderID";
		public static string Field_ProductId = "ProductID";
		public static string Field_OrderQty = "OrderQty";
		public static string Field_StockedQty = "StockedQty";
		public static string Field_ScrappedQty = "ScrappedQty";
		public static string Field_StartDate = "StartDate";
		public static string Field_EndDate = "EndDate";
		public static string Field_DueDate = "DueDate";
		public static string Field_ScrapReasonId = "ScrapReasonID";
		public static string Field_ModifiedDate = "ModifiedDate";

		protected WorkOrderFactory(EntityManager manager) : base(manager) {
			Manager = manager;
			TableSchema = "Production";
			TableName = "WorkOrder";
			// Only WorkOrderID forms the key, so GetItem's key array has exactly one element.
			Fields = new string[]{"WorkOrderID"};
			Query = null;
			Database = null;
			Properties.Add("WorkOrderId", "int?", "WorkOrderID", "int?", "", null);
			// A non-null last argument marks a foreign key and names the entity it points to. Here
			// that applies to ProductId and ScrapReasonId, in line with their ForeignEntity
			// attributes.
			Properties.Add("ProductId", "int?", "ProductID", "int?", "", "Product");
			Properties.Add("OrderQty", "int?", "OrderQty", "int?", "", null);
			Properties.Add("StockedQty", "int?", "StockedQty", "int?", "", null);
			Properties.Add("ScrappedQty", "short?", "ScrappedQty", "short?", "", null);
			Properties.Add("StartDate", "DateTime?", "StartDate", "DateTime?", "", null);
			Properties.Add("EndDate", "DateTime?", "EndDate", "DateTime?", "", null);
			Properties.Add("DueDate", "DateTime?", "DueDate", "DateTime?", "", null);
			// ScrappedQty and ScrapReasonId are registered as short?, so their getters cast to
			// short? rather than int?.
			Properties.Add("ScrapReasonId", "short?", "ScrapReasonID", "short?", "", "ScrapReason");
			Properties.Add("ModifiedDate", "DateTime?", "ModifiedDate", "DateTime?", "", null);
		}

		internal static WorkOrderFactory CreateFactory(EntityManager manager) {
			return new WorkOrderFactory(manager);
		}

		[XmlIgnore]
		public static string EntityName { get { return "WorkOrder"; } set { } }
		[XmlIgnore]
		public static string EntityListName { get { return "WorkOrderList"; } set { } }
		[XmlIgnore]
		public static string EntityFactoryName { get { return "WorkOrderFactory"; } set { } }

		public AdvEntityManager AdvEntityManager { get { return (AdvEntityManager)Manager; } }
   		/// <summary>
   		/// Builds the one-element key array for the base lookup and passes 0 in place of a
   		/// connector.
   		/// </summary>
   		public WorkOrder GetItem(int? workOrderId) { 
   			return this.GetEntity(0, new object[] { workOrderId }); 
   		} 

   		/// <summary>
   		/// This overload runs the lookup on the caller's connector.
   		/// </summary>
   		public WorkOrder GetItem(DbConnector conn, int? workOrderId) { 
   			return this.GetEntity(conn, new object[] { workOrderId }); 
   		} 

   		/// <summary>
   		/// The handlers attach to the manager resolved when this method runs. Code that constructs
   		/// WorkOrder directly gets no change notifications wired this way.
   		/// </summary>
   		public override WorkOrder CreateEntity() {
   			WorkOrder entity = new WorkOrder();
	        entity.PropertyChanging += new System.ComponentModel.PropertyChangingEventHandler(Manager.WebEntity_PropertyChanging);
	        entity.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(Manager.WebEntity_PropertyChanged);
	        entity.AquireEntityManager += new WebEntity.EntityManagerEventHandler(Manager.AquireEntityManager);
	        return entity;
   		}

   		/// <summary>
   		/// An order is new when its state is New or when WorkOrderId is still null. For example, an
   		/// order whose state is not New but has no key yet still returns true.
   		/// </summary>
   		public override bool IsNew(DbConnector conn, WorkOrder item) {
			return item.EntityState == EntityState.New || !item.WorkOrderId.HasValue;
   		}
   		
		public override void OnGetEntity(DbConnector conn, WorkOrder item) {
   		}
   		
		/// <summary>
		/// Parents are tested in order and the first match returns. For example, a Product parent
		/// with ProductId 7 sets item.ProductId to 7 through the setter, and the ScrapReason test
		/// is skipped.
		/// </summary>
		public override void OnCreateEntityAuto(WorkOrder item, WebEntity parent) {
			base.OnCreateEntityAuto(item, parent);
			if (parent == null) return;
   			
   			if (parent is Product) {
   				item.Product = (Product)parent; return;   			
			}			
   			if (parent is ScrapReason) {
   				item.ScrapReason = (ScrapReason)parent; return;   			
			}			
		} 

		/// <summary>
		/// The text is looked up with this entity's name and the namespace of WorkOrder as context.
		/// </summary>
		public string Translate(string text) {
			return Manager.Translate(text, EntityName, typeof(WorkOrder).Namespace);
		}
	} 
   			
	[Serializable, DataContract]
	public class WorkOrder: WebEntity {
		/// <summary>
		/// These fields hold lazily loaded related objects. Each is filled once and reused until
		/// reassigned through its property, or, for Product and ScrapReason, until cleared by a
		/// failed load.
		/// </summary>
		private Product _Product = null;
			private ScrapReason _ScrapReason = null;
			private WorkOrderRoutingList _WorkOrderRoutingList = null;

		#region Constructor
		public WorkOrder() {
		}
		#endregion
    
		#region Public Properties
		#region Key Properties
		/// <summary>
		/// The value is read by the column name WorkOrderID, not the property name, and the store
		/// is written with the same key together with the declared type.
		/// </summary>
		[DataMember, FieldGroup(""), FieldName("WorkOrderID"), FieldOrder(0), TypeName("int?"), FieldTypeNameAttribute("int?"), ForeignEntity((string)null)] 
			public virtual int? WorkOrderId { 
					get { return (int?)this["WorkOrderID"]; } 
					set { this.Add("WorkOrderID", value, typeof(int?)); } 
				}
		#endregion
		[DataMember, FieldGroup(""), FieldName("ProductID"), FieldOrder(0), TypeName("int?"), FieldTypeNameAttribute("int?"), ForeignEntity("Product")] 
			public virtual int? ProductId { 
					get { return (int?)this["ProductID"]; } 
					set { this.Add("ProductID", value, typeof(int?)); } 
				}
		[DataMember, FieldGroup(""), FieldName("OrderQty"), FieldOrder(0), TypeName("int?"), FieldTypeNameAttribute("int?"), ForeignEntity((string)null)] 
			public virtual int? OrderQty { 
					get { return (int?)this["OrderQty"]; } 
					set { this.Add("OrderQty", value, typeof(int?)); } 
				}
		[DataMember, FieldGroup(""), FieldName("StockedQty"), FieldOrder(0), TypeName("int?"), FieldTypeNameAttribute("int?"), ForeignEntity((string)null)] 
			public virtual int? StockedQty { 
					get { return (int?)this["StockedQty"]; } 
					set { this.Add("StockedQty", value, typeof(int?)); } 
				}
		[DataMember, FieldGroup(""), FieldName("ScrappedQty"), FieldOrder(0), TypeName("short?"), FieldTypeNameAttribute("short?"), ForeignEntity((string)null)] 
			public virtual short? ScrappedQty { 
					get { return (short?)this["ScrappedQty"]; } 
					set { this.Add("ScrappedQty", value, typeof(short?)); } 
				}
		[DataMember, FieldGroup(""), FieldName("StartDate"), FieldOrder(0), TypeName("DateTime?"), FieldTypeNameAttribute("DateTime?"), ForeignEntity((string)null)] 
			public virtual DateTime? StartDate { 
					get { return (DateTime?)this["StartDate"]; } 
					set { this.Add("StartDate", value, typeof(DateTime?)); } 
				}
		[DataMember, FieldGroup(""), FieldName("EndDate"), FieldOrder(0), TypeName("DateTime?"), FieldTypeNameAttribute("DateTime?"), ForeignEntity((string)null)] 
			public virtual DateTime? EndDate { 
					get { return (DateTime?)this["EndDate"]; } 
					set { this.Add("EndDate", value, typeof(DateTime?)); } 
				}
		[DataMember, FieldGroup(""), FieldName("DueDate"), FieldOrder(0), TypeName("DateTime?"), FieldTypeNameAttribute("DateTime?"), ForeignEntity((string)null)] 
			public virtual DateTime? DueDate { 
					get { return (DateTime?)this["DueDate"]; } 
					set { this.Add("DueDate", value, typeof(DateTime?)); } 
				}
		[DataMember, FieldGroup(""), FieldName("ScrapReasonID"), FieldOrder(0), TypeName("short?"), FieldTypeNameAttribute("short?"), ForeignEntity("ScrapReason")] 
			public virtual short? ScrapReasonId { 
					get { return (short?)this["ScrapReasonID"]; } 
					set { this.Add("ScrapReasonID", value, typeof(short?)); } 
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
    	public virtual Product Product { 
    		get { 
               	// Nothing is fetched while ProductId is null, so the getter then returns null.
               	if (_Product == null && ProductId.HasValue) {
                   	_Product = ((AdvEntityManager)Manager).GetProduct(ProductId);
                   	// When the lookup's ResultInfo is not valid, the cache is reset and an
                   	// exception is raised, so a dangling ProductId surfaces here on first access.
                   	if (!_Product.ResultInfo.IsValid) {
                       _Product = null;
                   		throw new Exception("wrong/missed constraint from WorkOrder to Product.");
                   	}
               	}
   				return _Product; 
   			} 
    		set { 
    			// The assigned product's ProductId becomes this order's ProductId, keeping the key
    			// and the cached object in step. Null clears both.
    			ProductId = value == null ? (int?)null: value.ProductId;
    			_Product = value; 
   			} 
   		}
    	[XmlIgnore]
    	[IgnoreDataMember]		
    	public virtual ScrapReason ScrapReason { 
    		get { 
               	// This follows the same lazy pattern as Product, keyed on the short?
               	// ScrapReasonId.
               	if (_ScrapReason == null && ScrapReasonId.HasValue) {
                   	_ScrapReason = ((AdvEntityManager)Manager).GetScrapReason(ScrapReasonId);
                   	if (!_ScrapReason.ResultInfo.IsValid) {
                       _ScrapReason = null;
                   		throw new Exception("wrong/missed constraint from WorkOrder to ScrapReason.");
                   	}
               	}
   				return _ScrapReason; 
   			} 
    		set { 
    			// This copies the scrap reason's key, or null, into ScrapReasonId before caching
    			// the object.
    			ScrapReasonId = value == null ? (short?)null: value.ScrapReasonId;
    			_ScrapReason = value; 
   			} 
   		}
    	[XmlIgnore]		[IgnoreDataMember]		
    	public virtual WorkOrderRoutingList WorkOrderRoutingList {
    		get { 
                if (_WorkOrderRoutingList == null && WorkOrderId.HasValue) {
                   	// Routing rows are selected by a bound @WorkOrderID parameter equal to this
                   	// order's key.
                   	SqlWhereClause where = new SqlWhereClause("WHERE WorkOrderRouting.WorkOrderID = @WorkOrderID", "@WorkOrderID", WorkOrderId);  
	            	_WorkOrderRoutingList = ((AdvEntityManager)Manager).GetWorkOrderRoutingList(where);
	        	}
	        	// An order without a key gets an empty cached list. That list stays in place even
	        	// after WorkOrderId is assigned.
	        	if (_WorkOrderRoutingList == null) {
	        		_WorkOrderRoutingList = new WorkOrderRoutingList();
	        	}
				return _WorkOrderRoutingList; 
   			}
    		// The setter discards assignments, so callers must work with the list that the getter
    		// returns.
    		set {
    		}
    	}
		#endregion

		#region Overridden Methods
		public override bool IsRegisteredField(string fieldName) {
   			bool b = base.IsRegisteredField(fieldName);
   			// When the base check fails, membership in WorkOrderFactory's property registry on the
   			// static AdvEntityManager.Manager decides the result.
   			if (!b) b = AdvEntityManager.Manager.WorkOrderFactory.Properties.ContainsKey(fieldName);
   			return b;
		}
		#endregion

		#region Overrides
  		[XmlIgnore]		[DataMember]		
		public override string EntityName { get { return "WorkOrder"; } set { } }
		[IgnoreDataMember, XmlIgnore, System.Web.Script.Serialization.ScriptIgnore]		
		public override EntityManager Manager { 
			get { 
				EntityManager manager = base.Manager;
				// An AdvEntityManager is required here because Product, ScrapReason and
				// WorkOrderRoutingList cast Manager to that type. A thread manager of another type
				// is skipped in favour of the static one.
				if (manager == null && EntityManager.ThreadManager is AdvEntityManager) manager = EntityManager.ThreadManager;
				if (manager == null) manager = AdvEntityManager.Manager; 
				return manager; 
			} 
		}
		#endregion
	}
}
