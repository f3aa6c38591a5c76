/*
 * Maps rows of the Production WorkOrderRouting table to an entity whose typed properties read and
 * write a field store keyed by column name, through the base indexer and Add. Two navigation
 * properties lazily load the related Location and WorkOrder through the entity manager and cache
 * them, and setting one of them also sets the matching id. The factory registers each property's
 * name, column and type, builds entities wired to the manager's events, links a new entity to its
 * parent, and fetches single rows by the three fields WorkOrderID, ProductID and
 * OperationSequence. The entity's Manager override falls back from its own manager to the thread's
 * manager and then to the static default.
 */
namespace ElnoZa {
	using System;
	using System.Data;

	using Zalvalin.Frame;
	using Zalvalin.Basics;
	using System.Xml.Serialization;
	using System.Runtime.Serialization;

	[Serializable]
	[DataContract]	
	public class WorkOrderRouting : WebEntity {
		public WorkOrderRouting() 
			:base() {
		}


		[DataMember]
		[FieldOrder(0)]
		[FieldName("WorkOrderID")]
		[TypeName("int?")]
		[FieldTypeName("int?")]
		[FieldGroup("")]
		[ForeignEntity("WorkOrder")]
		
		public virtual int? WorkOrderId {
			// Values are stored under the column name "WorkOrderID", not the property name
			// "WorkOrderId"; the factory's Properties table maps one to the other.
			get { return (int?)this["WorkOrderID"]; }
			// Add receives the declared nullable type along with the value, so a null value still
			// carries its type.
			set { Add("WorkOrderID", value, typeof(int?)); }
		}
		
		[DataMember]
		[FieldOrder(0)]
		[FieldName("ProductID")]
		[TypeName("int?")]
		[FieldTypeName("int?")]
		[FieldGroup("")]
		[ForeignEntity(null)]
		
		public virtual int? ProductId {
			get { return (int?)this["ProductID"]; }
			set { Add("ProductID", value, typeof(int?)); }
		}
		
		[DataMember]
		[FieldOrder(0)]
		[FieldName("OperationSequence")]
		[TypeName("short?")]
		[FieldTypeName("short?")]
		[FieldGroup("")]
		[ForeignEntity(null)]
		
		public virtual short? OperationSequence {
			get { return (short?)this["OperationSequence"]; }
			set { Add("OperationSequence", value, typeof(short?)); }
		}
		
		[DataMember]
		[FieldOrder(0)]
		[FieldName("LocationID")]
		[TypeName("short?")]
		[FieldTypeName("short?")]
		[FieldGroup("")]
		[ForeignEntity("Location")]
		
		public virtual short? LocationId {
			get { return (short?)this["LocationID"]; }
			set { Add("LocationID", value, typeof(short?)); }
		}
		
		[DataMember]
		[FieldOrder(0)]
		[FieldName("ScheduledStartDate")]
		[TypeName("DateTime?")]
		[FieldTypeName("DateTime?")]
		[FieldGroup("")]
		[ForeignEntity(null)]
		
		public virtual DateTime? ScheduledStartDate {
			get { return (DateTime?)this["ScheduledStartDate"]; }
			set { Add("ScheduledStartDate", value, typeof(DateTime?)); }
		}
		
		[DataMember]
		[FieldOrder(0)]
		[FieldName("ScheduledEndDate")]
		[TypeName("DateTime?")]
		[FieldTypeName("DateTime?")]
		[FieldGroup("")]
		[ForeignEntity(null)]
		
		public virtual DateTime? ScheduledEndDate {
			get { return (DateTime?)this["ScheduledEndDate"]; }
			set { Add("ScheduledEndDate", value, typeof(DateTime?)); }
		}
		
		[DataMember]
		[FieldOrder(0)]
		[FieldName("ActualStartDate")]
		[TypeName("DateTime?")]
		[FieldTypeName("DateTime?")]
		[FieldGroup("")]
		[ForeignEntity(null)]
		
		public virtual DateTime? ActualStartDate {
			get { return (DateTime?)this["ActualStartDate"]; }
			set { Add("ActualStartDate", value, typeof(DateTime?)); }
		}
		
		[DataMember]
		[FieldOrder(0)]
		[FieldName("ActualEndDate")]
		[TypeName("DateTime?")]
		[FieldTypeName("DateTime?")]
		[FieldGroup("")]
		[ForeignEntity(null)]
		
		public virtual DateTime? ActualEndDate {
			get { return (DateTime?)this["ActualEndDate"]; }
			set { Add("ActualEndDate", value, typeof(DateTime?)); }
		}
		
		[DataMember]
		[FieldOrder(0)]
		[FieldName("ActualResourceHrs")]
		[TypeName("decimal?")]
		[FieldTypeName("decimal?")]
		[FieldGroup("")]
		[ForeignEntity(null)]
		
		public virtual decimal? ActualResourceHrs {
			get { return (decimal?)this["ActualResourceHrs"]; }
			set { Add("ActualResourceHrs", value, typeof(decimal?)); }
		}
		
		[DataMember]
		[FieldOrder(0)]
		[FieldName("PlannedCost")]
		[TypeName("decimal?")]
		[FieldTypeName("decimal?")]
		[FieldGroup("")]
		[ForeignEntity(null)]
		
		public virtual decimal? PlannedCost {
			get { return (decimal?)this["PlannedCost"]; }
			set { Add("PlannedCost", value, typeof(decimal?)); }
		}
		
		[DataMember]
		[FieldOrder(0)]
		[FieldName("ActualCost")]
		[TypeName("decimal?")]
		[FieldTypeName("decimal?")]
		[FieldGroup("")]
		[ForeignEntity(null)]
		
		public virtual decimal? ActualCost {
			get { return (decimal?)this["ActualCost"]; }
			set { Add("ActualCost", value, typeof(decimal?)); }
		}
		
		[DataMember]
		[FieldOrder(0)]
		[FieldName("ModifiedDate")]
		[TypeName("DateTime?")]
		[FieldTypeName("DateTime?")]
		[FieldGroup("")]
		[ForeignEntity(null)]
		
		public virtual DateTime? ModifiedDate {
			get { return (DateTime?)this["ModifiedDate"]; }
			set { Add("ModifiedDate", value, typeof(DateTime?)); }
		}

		/// <summary>
		/// Cache for the Location navigation property; null means either not loaded yet or no
		/// LocationId to load.
		/// </summary>
		Location _Location = null;
		/// <summary>
		/// Hidden from XML and data-contract serialization, so only LocationId is serialized. The
		/// setter writes the related LocationId (or null) into this entity before caching the
		/// object, so the id and the cache match.
		/// </summary>
		[XmlIgnore]
		[IgnoreDataMember]
		virtual public Location Location {
			get {
				// No lookup happens when LocationId is null; the getter then just returns null.
				if (_Location == null && this.LocationId.HasValue) {
					_Location = ((AdvEntityManager)Manager).GetLocation(this.LocationId);
					// An invalid ResultInfo is treated as a broken reference: the cache is reset
					// so the next access retries the lookup, and then the getter throws.
					if (!_Location.ResultInfo.IsValid) {
						_Location = null;
						throw new Exception("wrong/missed constraint from WorkOrderRouting to Location.");
					}
				}
				return _Location;
			} set { this.LocationId = (value == null ? null : value.LocationId); _Location = value; }
		}
		 
		/// <summary>
		/// Cache for the WorkOrder navigation property, with the same load-on-first-read rules as
		/// Location.
		/// </summary>
		WorkOrder _WorkOrder = null;
		[XmlIgnore]
		[IgnoreDataMember]
		virtual public WorkOrder WorkOrder {
			get {
				// Loads only when nothing is cached and WorkOrderId has a value. An invalid result
				// clears the cache and throws, so a later read tries again.
				if (_WorkOrder == null && this.WorkOrderId.HasValue) {
					_WorkOrder = ((AdvEntityManager)Manager).GetWorkOrder(this.WorkOrderId);
					if (!_WorkOrder.ResultInfo.IsValid) {
						_WorkOrder = null;
						throw new Exception("wrong/missed constraint from WorkOrderRouting to WorkOrder.");
					}
				}
				return _WorkOrder;
			} set { this.WorkOrderId = (value == null ? null : value.WorkOrderId); _WorkOrder = value; }
		}
		 
		/// <summary>
		/// Checks the base registration first and only then the factory's Properties map, which is
		/// keyed by property names such as "WorkOrderId". The fallback uses the static
		/// AdvEntityManager.Manager, not this entity's Manager.
		/// </summary>
		public override bool IsRegisteredField(string fieldName) {
			bool result = base.IsRegisteredField(fieldName);
			if (result == false)
				result = AdvEntityManager.Manager.WorkOrderRoutingFactory.Properties.ContainsKey(fieldName);
			return result;
		}

		#region ISerializable Members
		[XmlIgnore]
		[DataMember]
		public override string EntityName {
			// Constant name; the empty setter lets serializers assign the property without
			// changing it.
			get { return "WorkOrderRouting"; }
			set { }
		}

		[System.Web.Script.Serialization.ScriptIgnore]
		[IgnoreDataMember]
		[XmlIgnore]
		public override EntityManager Manager {
			// Resolution order: the entity's own manager, then the thread manager, but only if it
			// is an AdvEntityManager, then the static default. A thread manager of another
			// EntityManager type is skipped.
			get { 
				EntityManager result = base.Manager;
				if (result == null && EntityManager.ThreadManager is AdvEntityManager) 
					result = EntityManager.ThreadManager;
				if (result == null) 
					result = AdvEntityManager.Manager;
				return result;
			}
		}
		#endregion
	}

	/// <summary>
	/// The list reports the item's entity name "WorkOrderRouting", while the factory's
	/// EntityListName returns "WorkOrderRoutingList".
	/// </summary>
	[Serializable]
	[DataContract]	
	public class WorkOrderRoutingList : WebEntityList<WorkOrderRouting> {
		#region ISerializable Members
		[XmlIgnore]
		[DataMember]
		public override string EntityName {
			get { return "WorkOrderRouting"; }
			set { }
		}
		#endregion
	}

	public class WorkOrderRoutingFactory : WebEntityFactory<WorkOrderRouting, WorkOrderRoutingList> {
        /// <summary>
        /// Prop_ values are property names and Field_ values are column names; they differ only in
        /// the "Id"/"ID" suffix of WorkOrderId, ProductId and LocationId.
        /// </summary>
        public static string Prop_WorkOrderId = "WorkOrderId";
		public static string Prop_ProductId = "ProductId";
		public static string Prop_OperationSequence = "OperationSequence";
		public static string Prop_LocationId = "LocationId";
		public static string Prop_ScheduledStartDate = "ScheduledStartDate";
		public static string Prop_ScheduledEndDate = "ScheduledEndDate";
		public static string Prop_ActualStartDate = "ActualStartDate";
		public static string Prop_ActualEndDate = "ActualEndDate";
		public static string Prop_ActualResourceHrs = "ActualResourceHrs";
		public static string Prop_PlannedCost = "PlannedCost";
		public static string Prop_ActualCost = "ActualCost";
		public static string Prop_ModifiedDate = "ModifiedDate";
        public static string Field_WorkOrderId = "WorkOrderID";
		public static string Field_ProductId = "ProductID";
		public static string Field_OperationSequence = "OperationSequence";
		public static string Field_LocationId = "LocationID";
		public static string Field_ScheduledStartDate = "ScheduledStartDate";
		public static string Field_ScheduledEndDate = "ScheduledEndDate";
		public static string Field_ActualStartDate = "ActualStartDate";
		public static string Field_ActualEndDate = "ActualEndDate";
		public static string Field_ActualResourceHrs = "ActualResourceHrs";
		public static string Field_PlannedCost = "PlannedCost";
		public static string Field_ActualCost = "ActualCost";
		public static string Field_ModifiedDate = "ModifiedDate";

		
    	/// <summary>
    	/// No extra work is done after an entity is loaded.
    	/// </summary>
    	public override void OnGetEntity(DbConnector conn, WorkOrderRouting item) {
    	}

		public override bool IsNew(DbConnector conn, WorkOrderRouting item) {
			// An entity with no WorkOrderId counts as new even when its state is not New. For
			// example, a loaded row whose WorkOrderId was set to null is reported as new.
			return item.EntityState == EntityState.New || !item.WorkOrderId.HasValue;
		}

		/// <summary>
		/// Protected, so instances are made through CreateFactory.
		/// </summary>
		protected WorkOrderRoutingFactory(EntityManager manager) 
			: base(manager) {
			Manager = manager;
			TableSchema = "Production";
			TableName = "WorkOrderRouting"; 
			// These three columns appear in the same order as the parameters of GetItem.
			Fields = new[] { "WorkOrderID", "ProductID", "OperationSequence" }; 
			Query = null;
			Database = null;
				
			// Arguments are: property name, property type, column name, column type, field group,
			// and the related entity. Only WorkOrderId and LocationId name a related entity,
			// matching their ForeignEntity attributes.
			Properties.Add("WorkOrderId", "int?", "WorkOrderID", "int?", "", "WorkOrder");
			Properties.Add("ProductId", "int?", "ProductID", "int?", "", null);
			Properties.Add("OperationSequence", "short?", "OperationSequence", "short?", "", null);
			Properties.Add("LocationId", "short?", "LocationID", "short?", "", "Location");
			Properties.Add("ScheduledStartDate", "DateTime?", "ScheduledStartDate", "DateTime?", "", null);
			Properties.Add("ScheduledEndDate", "DateTime?", "ScheduledEndDate", "DateTime?", "", null);
			Properties.Add("ActualStartDate", "DateTime?", "ActualStartDate", "DateTime?", "", null);
			Properties.Add("ActualEndDate", "DateTime?", "ActualEndDate", "DateTime?", "", null);
			Properties.Add("ActualResourceHrs", "decimal?", "ActualResourceHrs", "decimal?", "", null);
			Properties.Add("PlannedCost", "decimal?", "PlannedCost", "decimal?", "", null);
			Properties.Add("ActualCost", "decimal?", "ActualCost", "decimal?", "", null);
			Properties.Add("ModifiedDate", "DateTime?", "ModifiedDate", "DateTime?", "", null);
		}

        [XmlIgnore]
        public static string EntityName {
            get { return "WorkOrderRouting"; }
            set { }
        }
        
        [XmlIgnore]
        public static string EntityListName {
            get { return "WorkOrderRoutingList"; }
            set { }
        }
        
        [XmlIgnore]
        public static string EntityFactoryName {
            get { return "WorkOrderRoutingFactory"; }
            set { }
        }
        
        internal static WorkOrderRoutingFactory CreateFactory(EntityManager manager) {
            return new WorkOrderRoutingFactory(manager);
        }

		/// <summary>
		/// The entity's PropertyChanging, PropertyChanged and AquireEntityManager events are routed
		/// to this factory's Manager. An entity built with plain new gets none of these handlers.
		/// </summary>
		public override WorkOrderRouting CreateEntity() {
			WorkOrderRouting entity = new WorkOrderRouting();
			entity.PropertyChanging += new System.ComponentModel.PropertyChangingEventHandler(Manager.WebEntity_PropertyChanging);
			entity.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(Manager.WebEntity_PropertyChanged);
			entity.AquireEntityManager += new WebEntity.EntityManagerEventHandler(Manager.AquireEntityManager);
			return entity;
		}

        public override void OnCreateEntityAuto(WorkOrderRouting item, WebEntity parent) {
			// The base handling runs first; with no parent, nothing more is linked.
			base.OnCreateEntityAuto(item, parent);
			if (parent == null)
				return;

			// Location is tested before WorkOrder, and parents of any other type are left
			// unlinked. Assigning the navigation property also copies the parent's id into the
			// item.
			if (parent is Location) {
				item.Location = (Location)parent;
			} else if (parent is WorkOrder) {
				item.WorkOrder = (WorkOrder)parent;
			}
        }

        /// <summary>
        /// The key values must follow the order in Fields: work order, product, then operation
        /// sequence.
        /// </summary>
        public WorkOrderRouting GetItem(int? workOrderId, int? productId, short? operationSequence) {
            return base.GetEntity(0, workOrderId, productId, operationSequence);
        }

        /// <summary>
        /// Same lookup as the overload above, run on the given connection.
        /// </summary>
        public WorkOrderRouting GetItem(DbConnector conn, int? workOrderId, int? productId, short? operationSequence) {
            return GetEntity(conn, workOrderId, productId, operationSequence);
        }


		public AdvEntityManager AdvEntityManager {
			// The cast throws InvalidCastException when Manager is not an AdvEntityManager.
			get { return (AdvEntityManager)Manager; }
		}

        public string Translate(string text) {
			// Passes the entity name and this type's namespace as context, so translations can be
			// scoped to this entity.
			return Manager.Translate(text, EntityName, typeof(WorkOrderRouting).Namespace);
		}

	}
}
