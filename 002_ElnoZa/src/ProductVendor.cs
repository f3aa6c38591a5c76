/*
 * Models one supplier's terms for one product as a ProductVendor entity whose values live in the
 * WebEntity base store, keyed by database column name. Its reference properties load the linked
 * Product, UnitMeasure and Vendor on first read through an AdvEntityManager and cache them. The
 * factory maps the entity to the Purchasing.ProductVendor table, declares ProductID and
 * BusinessEntityID as its key columns, and registers each property with its column, type and
 * foreign entity. Entities made by the factory get their change and manager events wired to the
 * factory's manager, and can be linked to a parent entity when created automatically.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.Web.Script.Serialization;

using Zalvalin.Basics;
using Zalvalin.Frame;


namespace ElnoZa
{
	/// <summary>
	/// Every value property reads and writes the base store under the column name rather than the
	/// property name, so ProductId is stored under "ProductID" and BusinessEntityId under
	/// "BusinessEntityID".
	/// </summary>
	[Serializable]
	[DataContract]
	public class ProductVendor : WebEntity
	{
		/// <summary>
		/// Cached referenced entities, null until a reference getter fetches them or a reference
		/// setter assigns them.
		/// </summary>
		private	Product _Product = null;
		private	UnitMeasure _UnitMeasure = null;
		private	Vendor _Vendor = null;

		#region Constructor(s)
		public ProductVendor () : base () {}
		#endregion Constructor(s)

		#region Representation

		/// <summary>
		/// /// Field name: ProductID.
		/// /// Field type name: int?.
		/// </summary>
		[DataMember ()]
		[FieldName ("ProductID")]
		[FieldGroup ("")]
		[TypeName ("int?")]
		[FieldTypeName ("int?")]
		[FieldOrder (0)]
		[ForeignEntity ("Product")]
		public virtual int? 	ProductId
		{
			get
			{
				// The cast unboxes whatever the store holds, so a value stored as another boxed
				// type, such as a long, makes this getter throw InvalidCastException.
				return (int?)this["ProductID"];
			}
			set
			{
				// The declared type is passed with the value because a null value carries no
				// runtime type of its own.
				this.Add ("ProductID", value, typeof (int?));
			}
		}

		/// <summary>
		/// /// Field name: BusinessEntityID.
		/// /// Field type name: int?.
		/// </summary>
		[DataMember ()]
		[FieldName ("BusinessEntityID")]
		[FieldGroup ("")]
		[TypeName ("int?")]
		[FieldTypeName ("int?")]
		[FieldOrder (0)]
		[ForeignEntity ("Vendor")]
		public virtual int? 	BusinessEntityId
		{
			get
			{
				// Second part of the record's key and also the foreign key read by the Vendor
				// reference.
				return (int?)this["BusinessEntityID"];
			}
			set
			{
				this.Add ("BusinessEntityID", value, typeof (int?));
			}
		}

		/// <summary>
		/// /// Field name: AverageLeadTime.
		/// /// Field type name: int?.
		/// </summary>
		[DataMember ()]
		[FieldName ("AverageLeadTime")]
		[FieldGroup ("")]
		[TypeName ("int?")]
		[FieldTypeName ("int?")]
		[FieldOrder (0)]
		[ForeignEntity (null)]
		public virtual int? 	AverageLeadTime
		{
			get
			{
				return (int?)this["AverageLeadTime"];
			}
			set
			{
				this.Add ("AverageLeadTime", value, typeof (int?));
			}
		}

		/// <summary>
		/// /// Field name: StandardPrice.
		/// /// Field type name: decimal?.
		/// </summary>
		[DataMember ()]
		[FieldName ("StandardPrice")]
		[FieldGroup ("")]
		[TypeName ("decimal?")]
		[FieldTypeName ("decimal?")]
		[FieldOrder (0)]
		[ForeignEntity (null)]
		public virtual decimal? 	StandardPrice
		{
			get
			{
				return (decimal?)this["StandardPrice"];
			}
			set
			{
				this.Add ("StandardPrice", value, typeof (decimal?));
			}
		}

		/// <summary>
		/// /// Field name: LastReceiptCost.
		/// /// Field type name: decimal?.
		/// </summary>
		[DataMember ()]
		[FieldName ("LastReceiptCost")]
		[FieldGroup ("")]
		[TypeName ("decimal?")]
		[FieldTypeName ("decimal?")]
		[FieldOrder (0)]
		[ForeignEntity (null)]
		public virtual decimal? 	LastReceiptCost
		{
			get
			{
				return (decimal?)this["LastReceiptCost"];
			}
			set
			{
				this.Add ("LastReceiptCost", value, typeof (decimal?));
			}
		}

		/// <summary>
		/// /// Field name: LastReceiptDate.
		/// /// Field type name: DateTime?.
		/// </summary>
		[DataMember ()]
		[FieldName ("LastReceiptDate")]
		[FieldGroup ("")]
		[TypeName ("DateTime?")]
		[FieldTypeName ("DateTime?")]
		[FieldOrder (0)]
		[ForeignEntity (null)]
		public virtual DateTime? 	LastReceiptDate
		{
			get
			{
				return (DateTime?)this["LastReceiptDate"];
			}
			set
			{
				this.Add ("LastReceiptDate", value, typeof (DateTime?));
			}
		}

		/// <summary>
		/// /// Field name: MinOrderQty.
		/// /// Field type name: int?.
		/// </summary>
		[DataMember ()]
		[FieldName ("MinOrderQty")]
		[FieldGroup ("")]
		[TypeName ("int?")]
		[FieldTypeName ("int?")]
		[FieldOrder (0)]
		[ForeignEntity (null)]
		public virtual int? 	MinOrderQty
		{
			get
			{
				return (int?)this["MinOrderQty"];
			}
			set
			{
				this.Add ("MinOrderQty", value, typeof (int?));
			}
		}

		/// <summary>
		/// /// Field name: MaxOrderQty.
		/// /// Field type name: int?.
		/// </summary>
		[DataMember ()]
		[FieldName ("MaxOrderQty")]
		[FieldGroup ("")]
		[TypeName ("int?")]
		[FieldTypeName ("int?")]
		[FieldOrder (0)]
		[ForeignEntity (null)]
		public virtual int? 	MaxOrderQty
		{
			get
			{
				return (int?)this["MaxOrderQty"];
			}
			set
			{
				this.Add ("MaxOrderQty", value, typeof (int?));
			}
		}

		/// <summary>
		/// /// Field name: OnOrderQty.
		/// /// Field type name: int?.
		/// </summary>
		[DataMember ()]
		[FieldName ("OnOrderQty")]
		[FieldGroup ("")]
		[TypeName ("int?")]
		[FieldTypeName ("int?")]
		[FieldOrder (0)]
		[ForeignEntity (null)]
		public virtual int? 	OnOrderQty
		{
			get
			{
				return (int?)this["OnOrderQty"];
			}
			set
			{
				this.Add ("OnOrderQty", value, typeof (int?));
			}
		}

		/// <summary>
		/// /// Field name: UnitMeasureCode.
		/// /// Field type name: string.
		/// </summary>
		[DataMember ()]
		[FieldName ("UnitMeasureCode")]
		[FieldGroup ("")]
		[TypeName ("string")]
		[FieldTypeName ("string")]
		[FieldOrder (0)]
		[ForeignEntity ("UnitMeasure")]
		public virtual string 	UnitMeasureCode
		{
			get
			{
				// Unlike the nullable value types, this cast passes null through as-is, which is
				// why the UnitMeasure reference tests this key against null rather than HasValue.
				return (string)this["UnitMeasureCode"];
			}
			set
			{
				this.Add ("UnitMeasureCode", value, typeof (string));
			}
		}

		/// <summary>
		/// /// Field name: ModifiedDate.
		/// /// Field type name: DateTime?.
		/// </summary>
		[DataMember ()]
		[FieldName ("ModifiedDate")]
		[FieldGroup ("")]
		[TypeName ("DateTime?")]
		[FieldTypeName ("DateTime?")]
		[FieldOrder (0)]
		[ForeignEntity (null)]
		public virtual DateTime? 	ModifiedDate
		{
			get
			{
				return (DateTime?)this["ModifiedDate"];
			}
			set
			{
				this.Add ("ModifiedDate", value, typeof (DateTime?));
			}
		}

		#endregion Representation

		#region References

		/// <summary> <para> Unfetched reference ignore for xml serializer and extended property.</para></summary>
		[XmlIgnore]
		[IgnoreDataMember]
		public virtual Product Product
		{
			get
			{
				// A fetch happens only when nothing is cached and the key is set, so with no
				// ProductId the getter returns null without touching the manager.
				if (_Product == null && ProductId.HasValue)
				{
					// Manager is cast to AdvEntityManager here, so a manager of any other type
					// makes this line throw InvalidCastException.
					_Product = ((AdvEntityManager)Manager).GetProduct (ProductId);
					// The cache is cleared before throwing so a later read retries the fetch
					// instead of returning the invalid result.
					if (!_Product.ResultInfo.IsValid)
					{
						_Product = null;
						throw new Exception ("wrong/missed constraint from ProductVendor to Product.");
					}
				}
				return _Product;
			}
			set
			{
				// The key is copied from the assigned product so the stored ProductId and the
				// cached object stay in step; assigning null clears both.
				ProductId = value == null ? null : value.ProductId;
				_Product = value;

			}

		}

		/// <summary> <para> Unfetched reference ignore for xml serializer and extended property.</para></summary>
		[XmlIgnore]
		[IgnoreDataMember]
		public virtual UnitMeasure UnitMeasure
		{
			get
			{
				// The key is a string, so an empty code is not null and still triggers a fetch.
				if (_UnitMeasure == null && UnitMeasureCode != null)
				{
					_UnitMeasure = ((AdvEntityManager)Manager).GetUnitMeasure (UnitMeasureCode);
					if (!_UnitMeasure.ResultInfo.IsValid)
					{
						_UnitMeasure = null;
						throw new Exception ("wrong/missed constraint from ProductVendor to UnitMeasure.");
					}
				}
				return _UnitMeasure;
			}
			set
			{
				// Assigning a UnitMeasure overwrites UnitMeasureCode with that object's code; null
				// clears it.
				UnitMeasureCode = value == null ? null : value.UnitMeasureCode;
				_UnitMeasure = value;

			}

		}

		/// <summary> <para> Unfetched reference ignore for xml serializer and extended property.</para></summary>
		[XmlIgnore]
		[IgnoreDataMember]
		public virtual Vendor Vendor
		{
			get
			{
				// BusinessEntityId is part of this record's key, so a missing or invalid vendor
				// blocks reading the reference, and the next read tries the fetch again.
				if (_Vendor == null && BusinessEntityId.HasValue)
				{
					_Vendor = ((AdvEntityManager)Manager).GetVendor (BusinessEntityId);
					if (!_Vendor.ResultInfo.IsValid)
					{
						_Vendor = null;
						throw new Exception ("wrong/missed constraint from ProductVendor to Vendor.");
					}
				}
				return _Vendor;
			}
			set
			{
				// Because BusinessEntityId belongs to the key, assigning a different Vendor
				// changes which database row this entity identifies.
				BusinessEntityId = value == null ? null : value.BusinessEntityId;
				_Vendor = value;

			}

		}

		#endregion References

		#region AdvEntityManager

		/// <summary>
		/// Gets the Entity Manager (<see cref="AdvEntityManager" />) for this <see cref="WebEntity" /> instance.
		/// </summary>
		[XmlIgnore]
		[ScriptIgnore]
		[IgnoreDataMember]
		public override EntityManager Manager
		{
			get
			{
				// Falls back in three steps: the manager set on the entity, then the thread's
				// manager only if it is an AdvEntityManager, then the static
				// AdvEntityManager.Manager. For example, with no own manager and a plain
				// EntityManager on the thread, the static manager is returned.
				var value = base.Manager;
				if (value == null && EntityManager.ThreadManager is AdvEntityManager)
					value = EntityManager.ThreadManager;
				if (value == null)
					value = AdvEntityManager.Manager;
				return value;
			}

		}
		#endregion AdvEntityManager

		# region EntityInfo
		/// <summary>
		/// Entity name of the current instance. 
		/// </summary>
		[XmlIgnore]
		[DataMember ()]
		override public string EntityName { get { return "ProductVendor"; } set { } }

		/// <summary>
		/// Checks whether a field name is registered for this entity.
		/// </summary>
		/// <returns>
		/// True when the field name is registered.
		/// </returns>
		/// <param name="fieldName">
		/// Property field name defined in the database.
		/// </param>
		public override bool IsRegisteredField (string fieldName)
		{
			// Asks the base class first and only then the ProductVendorFactory of the static
			// AdvEntityManager.Manager, not the manager returned by this entity's Manager
			// property.
			bool value = base.IsRegisteredField (fieldName);
			if (! value) 
				value = ((AdvEntityManager.Manager).ProductVendorFactory).Properties.ContainsKey (fieldName);
			return value;
		}
		# endregion EntityInfo

	}
	/// <summary>
	/// Typed collection of ProductVendor entities that reports the same entity name as its items.
	/// </summary>
	[Serializable]
	[DataContract]
	public class ProductVendorList : WebEntityList <ProductVendor > 
	{
		#region List interface
		/// <summary>
		/// Entity name of the current instance. 
		/// </summary>
		[XmlIgnore] [DataMember()]
		override public string EntityName { get { return "ProductVendor"; } set {} }
		#endregion List interface
	}
	/// <summary>
	///  Encapsulates common behavior of a collection of <see cref="ElnoZa.ProductVendor" /> instances.
	/// </summary>
	/// <remarks>
	/// Encapsulates common behavior of a collection of <see cref="ElnoZa.ProductVendor" /> instances.
	/// <code>
	/// 	ProductVendor obj1 = manager.ProductVendorFactory.GetItem (ProductId, BusinessEntityId);
	/// </code>
	/// </remarks>
	public class ProductVendorFactory : WebEntityFactory<ProductVendor ,ProductVendorList>
	{
		#region Event Handlers
		///<summary>
		/// Override to create behavior on get / refresh.
		///</summary>
		public override void OnGetEntity(DbConnector conn, ProductVendor item)
		{
		}

		public override bool IsNew(DbConnector conn, ProductVendor item)
		{
			// The record counts as new when its state is New or it has no ProductId.
			// BusinessEntityId, the other key part, is not checked here.
			return item.EntityState == EntityState.New || ! item.ProductId.HasValue;
		}

		#endregion Event Handlers

		#region Constructor
		/// <summary>
		/// Protected, so code outside the factory and its subclasses obtains an instance through
		/// CreateFactory.
		/// </summary>
		protected ProductVendorFactory (EntityManager manager):base (manager)
		{
			Manager = manager;
			TableSchema = "Purchasing";
			TableName = "ProductVendor";
			// The two key columns, listed in the same order in which GetItem passes the key values
			// to GetEntity.
			Fields = new string [] {"ProductID", "BusinessEntityID"};
			Query = null;
			Database = null;
			// Arguments are the property name, its type, the column name, the column type, the
			// group and the referenced entity. Only ProductId, BusinessEntityId and
			// UnitMeasureCode name a referenced entity, matching their ForeignEntity attributes.
			Properties.Add ("ProductId", "int?",  "ProductID","int?","","Product");
			Properties.Add ("BusinessEntityId", "int?",  "BusinessEntityID","int?","","Vendor");
			Properties.Add ("AverageLeadTime", "int?",  "AverageLeadTime","int?","", null);
			Properties.Add ("StandardPrice", "decimal?",  "StandardPrice","decimal?","", null);
			Properties.Add ("LastReceiptCost", "decimal?",  "LastReceiptCost","decimal?","", null);
			Properties.Add ("LastReceiptDate", "DateTime?",  "LastReceiptDate","DateTime?","", null);
			Properties.Add ("MinOrderQty", "int?",  "MinOrderQty","int?","", null);
			Properties.Add ("MaxOrderQty", "int?",  "MaxOrderQty","int?","", null);
			Properties.Add ("OnOrderQty", "int?",  "OnOrderQty","int?","", null);
			Properties.Add ("UnitMeasureCode", "string",  "UnitMeasureCode","string","","UnitMeasure");
			Properties.Add ("ModifiedDate", "DateTime?",  "ModifiedDate","DateTime?","", null);
		}
		#endregion Constructor

		#region Static methods
		/// <summary>
		/// The static names ignore assignment; each getter always returns its fixed string.
		/// </summary>
		[XmlIgnore]
		public static string EntityName { get { return "ProductVendor"; } set { } }

		[XmlIgnore]
		public static string EntityListName { get { return "ProductVendorList"; } set { } }

		[XmlIgnore]
		public static string EntityFactoryName { get { return "ProductVendorFactory"; } set { } }

		/// <summary>
		/// Entry point through which this factory is constructed for a given manager.
		/// </summary>
		internal static ProductVendorFactory CreateFactory (EntityManager manager)
		{
			return new ProductVendorFactory (manager);
		}
		#endregion Static methods
		# region EntityManager

		/// <summary>
		/// Entities made here report PropertyChanging, PropertyChanged and manager requests to this
		/// factory's Manager. A ProductVendor built with its constructor alone has none of these
		/// handlers attached.
		/// </summary>
		public override ProductVendor CreateEntity ()
			{
			var obj = new ProductVendor () ;
			obj.PropertyChanging += new System.ComponentModel.PropertyChangingEventHandler (Manager.WebEntity_PropertyChanging);
			obj.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler (Manager.WebEntity_PropertyChanged);
			obj.AquireEntityManager += new WebEntity.EntityManagerEventHandler(Manager.AquireEntityManager);
			
			return obj;
			}

		/// <summary>
		/// After the base handling, a Product, UnitMeasure or Vendor parent is assigned through the
		/// matching reference setter, which also copies the parent's key. For example, a Vendor
		/// parent with BusinessEntityId 7 sets item.BusinessEntityId to 7. A null parent or any
		/// other parent type leaves the item as the base call left it.
		/// </summary>
		public override void OnCreateEntityAuto (ProductVendor item, WebEntity parent)
			{
			base.OnCreateEntityAuto(item, parent);
			if (parent == null)
				return;
			if (parent is Product)
				item.Product = (Product)parent;
			else if (parent is UnitMeasure)
				item.UnitMeasure = (UnitMeasure)parent;
			else if (parent is Vendor)
				item.Vendor = (Vendor)parent;
			}
		#endregion EntityManager

		# region Fields names
		/// <summary>
		/// Property names as registered in Properties; they differ from the Field_ column names
		/// below only in the Id/ID spelling of the two key names.
		/// </summary>
		public static string Prop_ProductId = "ProductId";
		public static string Prop_BusinessEntityId = "BusinessEntityId";
		public static string Prop_AverageLeadTime = "AverageLeadTime";
		public static string Prop_StandardPrice = "StandardPrice";
		public static string Prop_LastReceiptCost = "LastReceiptCost";
		public static string Prop_LastReceiptDate = "LastReceiptDate";
		public static string Prop_MinOrderQty = "MinOrderQty";
		public static string Prop_MaxOrderQty = "MaxOrderQty";
		public static string Prop_OnOrderQty = "OnOrderQty";
		public static string Prop_UnitMeasureCode = "UnitMeasureCode";
		public static string Prop_ModifiedDate = "ModifiedDate";


		public static string Field_ProductId = "ProductID";
		public static string Field_BusinessEntityId = "BusinessEntityID";
		public static string Field_AverageLeadTime = "AverageLeadTime";
		public static string Field_StandardPrice = "StandardPrice";
		public static string Field_LastReceiptCost = "LastReceiptCost";
		public static string Field_LastReceiptDate = "LastReceiptDate";
		public static string Field_MinOrderQty = "MinOrderQty";
		public static string Field_MaxOrderQty = "MaxOrderQty";
		public static string Field_OnOrderQty = "OnOrderQty";
		public static string Field_UnitMeasureCode = "UnitMeasureCode";
		public static string Field_ModifiedDate = "ModifiedDate";
		# endregion Fields names

		# region UserMethods
		/// <summary>
		/// Passes 0 with both key parts to GetEntity; the overload below passes an explicit
		/// DbConnector in that first position instead.
		/// </summary>
		public  ProductVendor GetItem  (Nullable<int> productId, Nullable<int> businessEntityId)
		{
			return GetEntity(0, productId, businessEntityId);
		}

		public  ProductVendor GetItem (DbConnector conn, Nullable<int> productId, Nullable<int> businessEntityId)
		{
			return GetEntity (conn, productId, businessEntityId);
		}
		# endregion UserMethods

		# region EntityManager
		/// <summary>
		/// Casts on every read, so a factory built with a manager that is not an AdvEntityManager
		/// throws InvalidCastException here.
		/// </summary>
		public AdvEntityManager AdvEntityManager { get { return (AdvEntityManager)Manager; } }

		/// <summary>
		/// Translates text using "ProductVendor" and the entity's namespace, ElnoZa, as the lookup
		/// context.
		/// </summary>
		public string Translate (string text)
			{
			return Manager.Translate(text, EntityName, typeof(ProductVendor).Namespace);
			}
		#endregion EntityManager
	}

}
