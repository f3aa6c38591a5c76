#pragma warning disable 1591

namespace ElnoZa
{
	using System;	
	using System.Runtime.Serialization;
	using Zalvalin.Frame;
	using Zalvalin.Basics;
	using System.Xml.Serialization;
	using System.Collections.Generic;
	
	
	/// <summary>
	///Represents the entity type 'Product'. </summary>
	[DataContract]	
	[Serializable]
	public partial class Product : WebEntity
	{
		// ================  privates to handle FK properties ======================
		private ProductModel _ProductModel = null;
		private ProductSubcategory _ProductSubcategory = null;
		private UnitMeasure _UnitMeasure = null;
		private UnitMeasure _UnitMeasureWeightUnitMeasureCode = null;
				
		// ================  privates to handle FK properties of dependents ======================
		private BillOfMaterialsList _BillOfMaterialsList = null;
		private BillOfMaterialsList _BillOfMaterialsProductAssemblyIdList = null;
		private ProductCostHistoryList _ProductCostHistoryList = null;
		private ProductDocumentList _ProductDocumentList = null;
		private ProductInventoryList _ProductInventoryList = null;
		private ProductListPriceHistoryList _ProductListPriceHistoryList = null;
		private ProductProductPhotoList _ProductProductPhotoList = null;
		private ProductReviewList _ProductReviewList = null;
		private ProductVendorList _ProductVendorList = null;
		private PurchaseOrderDetailList _PurchaseOrderDetailList = null;
		private ShoppingCartItemList _ShoppingCartItemList = null;
		private SpecialOfferProductList _SpecialOfferProductList = null;
		private TransactionHistoryList _TransactionHistoryList = null;
		private WorkOrderList _WorkOrderList = null;
		
        /// <summary>
        /// Constructor
        /// </summary>
		public Product()
		{
		}

		#region Properties
		/// <summary>
		/// Identifies registered properties
		/// </summary>
		public override bool IsRegisteredField(string fieldName)
		{
			bool isBase = base.IsRegisteredField(fieldName);
			// Names not known to the base are looked up in the product factory's property table.
			// The cast assumes that table is a SortedList keyed by field name, so the lookup is
			// case-sensitive and must use stored names such as "ProductID", not property names
			// such as "ProductId".
			if (!isBase) isBase = ((SortedList<string, EntityField>)AdvEntityManager.Manager.ProductFactory.Properties).ContainsKey(fieldName);
			return isBase;
		}

		/// <summary>
		/// Entity's name
		/// </summary>
		[XmlIgnore]
		[DataMember]
		public override string EntityName
		{
			get
			{
				// The name is fixed. The empty setter lets serializers assign EntityName without
				// error while keeping this value.
				return nameof(Product);
			}
			set
			{}
		}

		/// <summary>
		/// Gets the Entity manager
		/// </summary>
		[IgnoreDataMember]
		[XmlIgnore]
		[System.Web.Script.Serialization.ScriptIgnore]
		public override EntityManager Manager
		{
			get
			{
				EntityManager manager = base.Manager;
				// Order of resolution matters: an entity's own manager wins, then the thread
				// manager only if it is an AdvEntityManager, and only then the shared
				// AdvEntityManager.Manager. The type test keeps a different manager type on the
				// thread from being returned and later failing the AdvEntityManager casts in the
				// lazy loaders.
				if (manager == null && EntityManager.ThreadManager is AdvEntityManager) manager = EntityManager.ThreadManager;
				if (manager == null) manager = AdvEntityManager.Manager;
				return manager;
			}
		}
		
		/// <summary>
		/// Gets or sets the product_id
		/// </summary>
		[DataMember]
        [FieldGroup("")]
        [FieldOrder(0)]
		[FieldName("ProductID")]
		[FieldTypeName("int?")]
		[TypeName("int?")]
		[ForeignEntity(null)]
		public virtual int? ProductId
		{
			get
			{				
				// Values live in the base field store under the database column name. The cast
				// throws if the stored value is not an int or null, so every setter must pass the
				// same type.
				return (int?)this["ProductID"];
			}
			set
			{				
				// The stored key must match the FieldName attribute exactly, including case, as
				// with "rowguid" below; a differing key would put the value in a separate field.
				this.Add("ProductID", value, typeof(int?));
			}
		}
		
		/// <summary>
		/// Gets or sets the name
		/// </summary>
		[DataMember]
        [FieldGroup("")]
        [FieldOrder(0)]
		[FieldName("Name")]
		[FieldTypeName("string")]
		[TypeName("string")]
		[ForeignEntity(null)]
		public virtual string Name
		{
			get
			{				
				return (string)this["Name"];
			}
			set
			{				
				this.Add("Name", value, typeof(string));
			}
		}
		
		/// <summary>
		/// Gets or sets the product_number
		/// </summary>
		[DataMember]
        [FieldGroup("")]
        [FieldOrder(0)]
		[FieldName("ProductNumber")]
		[FieldTypeName("string")]
		[TypeName("string")]
		[ForeignEntity(null)]
		public virtual string ProductNumber
		{
			get
			{				
				return (string)this["ProductNumber"];
			}
			set
			{				
				this.Add("ProductNumber", value, typeof(string));
			}
		}
		
		/// <summary>
		/// Gets or sets the make_flag
		/// </summary>
		[DataMember]
        [FieldGroup("")]
        [FieldOrder(0)]
		[FieldName("MakeFlag")]
		[FieldTypeName("bool?")]
		[TypeName("bool?")]
		[ForeignEntity(null)]
		public virtual bool? MakeFlag
		{
			get
			{				
				return (bool?)this["MakeFlag"];
			}
			set
			{				
				this.Add("MakeFlag", value, typeof(bool?));
			}
		}
		
		/// <summary>
		/// Gets or sets the finished_goods_flag
		/// </summary>
		[DataMember]
        [FieldGroup("")]
        [FieldOrder(0)]
		[FieldName("FinishedGoodsFlag")]
		[FieldTypeName("bool?")]
		[TypeName("bool?")]
		[ForeignEntity(null)]
		public virtual bool? FinishedGoodsFlag
		{
			get
			{				
				return (bool?)this["FinishedGoodsFlag"];
			}
			set
			{				
				this.Add("FinishedGoodsFlag", value, typeof(bool?));
			}
		}
		
		/// <summary>
		/// Gets or sets the color
		/// </summary>
		[DataMember]
        [FieldGroup("")]
        [FieldOrder(0)]
		[FieldName("Color")]
		[FieldTypeName("string")]
		[TypeName("string")]
		[ForeignEntity(null)]
		public virtual string Color
		{
			get
			{				
				return (string)this["Color"];
			}
			set
			{				
				this.Add("Color", value, typeof(string));
			}
		}
		
		/// <summary>
		/// Gets or sets the safety_stock_level
		/// </summary>
		[DataMember]
        [FieldGroup("")]
        [FieldOrder(0)]
		[FieldName("SafetyStockLevel")]
		[FieldTypeName("short?")]
		[TypeName("short?")]
		[ForeignEntity(null)]
		public virtual short? SafetyStockLevel
		{
			get
			{				
				return (short?)this["SafetyStockLevel"];
			}
			set
			{				
				this.Add("SafetyStockLevel", value, typeof(short?));
			}
		}
		
		/// <summary>
		/// Gets or sets the reorder_point
		/// </summary>
		[DataMember]
        [FieldGroup("")]
        [FieldOrder(0)]
		[FieldName("ReorderPoint")]
		[FieldTypeName("short?")]
		[TypeName("short?")]
		[ForeignEntity(null)]
		public virtual short? ReorderPoint
		{
			get
			{				
				return (short?)this["ReorderPoint"];
			}
			set
			{				
				this.Add("ReorderPoint", value, typeof(short?));
			}
		}
		
		/// <summary>
		/// Gets or sets the standard_cost
		/// </summary>
		[DataMember]
        [FieldGroup("")]
        [FieldOrder(0)]
		[FieldName("StandardCost")]
		[FieldTypeName("decimal?")]
		[TypeName("decimal?")]
		[ForeignEntity(null)]
		public virtual decimal? StandardCost
		{
			get
			{				
				return (decimal?)this["StandardCost"];
			}
			set
			{				
				this.Add("StandardCost", value, typeof(decimal?));
			}
		}
		
		/// <summary>
		/// Gets or sets the list_price
		/// </summary>
		[DataMember]
        [FieldGroup("")]
        [FieldOrder(0)]
		[FieldName("ListPrice")]
		[FieldTypeName("decimal?")]
		[TypeName("decimal?")]
		[ForeignEntity(null)]
		public virtual decimal? ListPrice
		{
			get
			{				
				return (decimal?)this["ListPrice"];
			}
			set
			{				
				this.Add("ListPrice", value, typeof(decimal?));
			}
		}
		
		/// <summary>
		/// Gets or sets the size
		/// </summary>
		[DataMember]
        [FieldGroup("")]
        [FieldOrder(0)]
		[FieldName("Size")]
		[FieldTypeName("string")]
		[TypeName("string")]
		[ForeignEntity(null)]
		public virtual string Size
		{
			get
			{				
				return (string)this["Size"];
			}
			set
			{				
				this.Add("Size", value, typeof(string));
			}
		}
		
		/// <summary>
		/// Gets or sets the size_unit_measure_code
		/// </summary>
		[DataMember]
        [FieldGroup("")]
        [FieldOrder(0)]
		[FieldName("SizeUnitMeasureCode")]
		[FieldTypeName("string")]
		[TypeName("string")]
		[ForeignEntity("UnitMeasure")]
		public virtual string SizeUnitMeasureCode
		{
			get
			{				
				return (string)this["SizeUnitMeasureCode"];
			}
			set
			{				
				this.Add("SizeUnitMeasureCode", value, typeof(string));
			}
		}

		/// <summary>
		/// Gets or sets the weight_unit_measure_code
		/// </summary>
		[DataMember]
        [FieldGroup("")]
        [FieldOrder(0)]
		[FieldName("WeightUnitMeasureCode")]
		[FieldTypeName("string")]
		[TypeName("string")]
		[ForeignEntity("UnitMeasure")]
		public virtual string WeightUnitMeasureCode
		{
			get
			{				
				return (string)this["WeightUnitMeasureCode"];
			}
			set
			{				
				this.Add("WeightUnitMeasureCode", value, typeof(string));
			}
		}
		
		/// <summary>
		/// Gets or sets the weight
		/// </summary>
		[DataMember]
        [FieldGroup("")]
        [FieldOrder(0)]
		[FieldName("Weight")]
		[FieldTypeName("decimal?")]
		[TypeName("decimal?")]
		[ForeignEntity(null)]
		public virtual decimal? Weight
		{
			get
			{				
				return (decimal?)this["Weight"];
			}
			set
			{				
				this.Add("Weight", value, typeof(decimal?));
			}
		}
		
		/// <summary>
		/// Gets or sets the days_to_manufacture
		/// </summary>
		[DataMember]
        [FieldGroup("")]
        [FieldOrder(0)]
		[FieldName("DaysToManufacture")]
		[FieldTypeName("int?")]
		[TypeName("int?")]
		[ForeignEntity(null)]
		public virtual int? DaysToManufacture
		{
			get
			{				
				return (int?)this["DaysToManufacture"];
			}
			set
			{				
				this.Add("DaysToManufacture", value, typeof(int?));
			}
		}
		
		/// <summary>
		/// Gets or sets the product_line
		/// </summary>
		[DataMember]
        [FieldGroup("")]
        [FieldOrder(0)]
		[FieldName("ProductLine")]
		[FieldTypeName("string")]
		[TypeName("string")]
		[ForeignEntity(null)]
		public virtual string ProductLine
		{
			get
			{				
				return (string)this["ProductLine"];
			}
			set
			{				
				this.Add("ProductLine", value, typeof(string));
			}
		}
		
		/// <summary>
		/// Gets or sets the class
		/// </summary>
		[DataMember]
        [FieldGroup("")]
        [FieldOrder(0)]
		[FieldName("Class")]
		[FieldTypeName("string")]
		[TypeName("string")]
		[ForeignEntity(null)]
		public virtual string Class
		{
			get
			{				
				return (string)this["Class"];
			}
			set
			{				
				this.Add("Class", value, typeof(string));
			}
		}
		
		/// <summary>
		/// Gets or sets the style
		/// </summary>
		[DataMember]
        [FieldGroup("")]
        [FieldOrder(0)]
		[FieldName("Style")]
		[FieldTypeName("string")]
		[TypeName("string")]
		[ForeignEntity(null)]
		public virtual string Style
		{
			get
			{				
				return (string)this["Style"];
			}
			set
			{				
				this.Add("Style", value, typeof(string));
			}
		}

		/// <summary>
		/// Gets or sets the product_subcategory_id
		/// </summary>
		[DataMember]
        [FieldGroup("")]
        [FieldOrder(0)]
		[FieldName("ProductSubcategoryID")]
		[FieldTypeName("int?")]
		[TypeName("int?")]
		[ForeignEntity("ProductSubcategory")]
		public virtual int? ProductSubcategoryId
		{
			get
			{				
				return (int?)this["ProductSubcategoryID"];
			}
			set
			{				
				this.Add("ProductSubcategoryID", value, typeof(int?));
			}
		}

		/// <summary>
		/// Gets or sets the product_model_id
		/// </summary>
		[DataMember]
        [FieldGroup("")]
        [FieldOrder(0)]
		[FieldName("ProductModelID")]
		[FieldTypeName("int?")]
		[TypeName("int?")]
		[ForeignEntity("ProductModel")]
		public virtual int? ProductModelId
		{
			get
			{				
				return (int?)this["ProductModelID"];
			}
			set
			{				
				this.Add("ProductModelID", value, typeof(int?));
			}
		}
		
		/// <summary>
		/// Gets or sets the sell_start_date
		/// </summary>
		[DataMember]
        [FieldGroup("")]
        [FieldOrder(0)]
		[FieldName("SellStartDate")]
		[FieldTypeName("DateTime?")]
		[TypeName("DateTime?")]
		[ForeignEntity(null)]
		public virtual DateTime? SellStartDate
		{
			get
			{				
				return (DateTime?)this["SellStartDate"];
			}
			set
			{				
				this.Add("SellStartDate", value, typeof(DateTime?));
			}
		}
		
		/// <summary>
		/// Gets or sets the sell_end_date
		/// </summary>
		[DataMember]
        [FieldGroup("")]
        [FieldOrder(0)]
		[FieldName("SellEndDate")]
		[FieldTypeName("DateTime?")]
		[TypeName("DateTime?")]
		[ForeignEntity(null)]
		public virtual DateTime? SellEndDate
		{
			get
			{				
				return (DateTime?)this["SellEndDate"];
			}
			set
			{				
				this.Add("SellEndDate", value, typeof(DateTime?));
			}
		}
		
		/// <summary>
		/// Gets or sets the discontinued_date
		/// </summary>
		[DataMember]
        [FieldGroup("")]
        [FieldOrder(0)]
		[FieldName("DiscontinuedDate")]
		[FieldTypeName("DateTime?")]
		[TypeName("DateTime?")]
		[ForeignEntity(null)]
		public virtual DateTime? DiscontinuedDate
		{
			get
			{				
				return (DateTime?)this["DiscontinuedDate"];
			}
			set
			{				
				this.Add("DiscontinuedDate", value, typeof(DateTime?));
			}
		}
		
		/// <summary>
		/// Gets or sets the rowguid
		/// </summary>
		[DataMember]
        [FieldGroup("")]
        [FieldOrder(0)]
		[FieldName("rowguid")]
		[FieldTypeName("Guid?")]
		[TypeName("Guid?")]
		[ForeignEntity(null)]
		public virtual Guid? Rowguid
		{
			get
			{				
				// The key is lower case to match the column name, unlike the property name.
				return (Guid?)this["rowguid"];
			}
			set
			{				
				this.Add("rowguid", value, typeof(Guid?));
			}
		}
		
		/// <summary>
		/// Gets or sets the modified_date
		/// </summary>
		[DataMember]
        [FieldGroup("")]
        [FieldOrder(0)]
		[FieldName("ModifiedDate")]
		[FieldTypeName("DateTime?")]
		[TypeName("DateTime?")]
		[ForeignEntity(null)]
		public virtual DateTime? ModifiedDate
		{
			get
			{				
				return (DateTime?)this["ModifiedDate"];
			}
			set
			{				
				this.Add("ModifiedDate", value, typeof(DateTime?));
			}
		}
		
		/// <summary>
		/// Parent ProductModel by Product.product_model_id = ProductModel.product_model_id (Product-ProductModel) <br />
		/// This property <b>loads on first call</b> !<br />
		/// Load behavior can configured by the EntityManager 
		/// </summary>
		[XmlIgnore]
		[IgnoreDataMember]
		public virtual ProductModel ProductModel
		{
			get
			{				
				if (_ProductModel == null && this.ProductModelId != null)
				{
					_ProductModel = ((AdvEntityManager)this.Manager).GetProductModel(ProductModelId);
					// A failed lookup is not cached: the field is reset to null before throwing,
					// so the next read queries the manager again instead of returning the invalid
					// entity. The ProductModelId check above means a null id never reaches the
					// manager and simply yields null.
					if (_ProductModel.ResultInfo.IsValid==false) 
					{ 
						_ProductModel = null; 
						throw new Exception("wrong/missed constraint from Product to ProductModel.");
					}
				}
				return _ProductModel;
			}
			set
			{
				// The id is written before the cached entity so both stay in step; assigning null
				// clears the stored foreign key as well as the cached parent.
				this.ProductModelId = value == null ? (int?) null : value.ProductModelId;
				_ProductModel = value;
			}
		}
		
		/// <summary>
		/// Parent ProductSubcategory by Product.product_subcategory_id = ProductSubcategory.product_subcategory_id (Product-ProductSubcategory) <br />
		/// This property <b>loads on first call</b> !<br />
		/// Load behavior can configured by the EntityManager 
		/// </summary>
		[XmlIgnore]
		[IgnoreDataMember]
		public virtual ProductSubcategory ProductSubcategory
		{
			get
			{				
				if (_ProductSubcategory == null && this.ProductSubcategoryId != null)
				{
					// Any non-null id is looked up; an invalid result clears the cache and throws,
					// so a dangling subcategory id fails on every read until it is corrected.
					_ProductSubcategory = ((AdvEntityManager)this.Manager).GetProductSubcategory(ProductSubcategoryId);
					if (_ProductSubcategory.ResultInfo.IsValid==false) 
					{ 
						_ProductSubcategory = null; 
						throw new Exception("wrong/missed constraint from Product to ProductSubcategory.");
					}
				}
				return _ProductSubcategory;
			}
			set
			{
				// Assigning null also clears ProductSubcategoryId.
				this.ProductSubcategoryId = value == null ? (int?) null : value.ProductSubcategoryId;
				_ProductSubcategory = value;
			}
		}
		
		/// <summary>
		/// Parent UnitMeasure by Product.size_unit_measure_code = UnitMeasure.unit_measure_code (Product-UnitMeasure) <br />
		/// This property <b>loads on first call</b> !<br />
		/// Load behavior can configured by the EntityManager 
		/// </summary>
		[XmlIgnore]
		[IgnoreDataMember]
		public virtual UnitMeasure UnitMeasure
		{
			get
			{				
				if (_UnitMeasure == null && this.SizeUnitMeasureCode != null)
				{
					// Keyed on SizeUnitMeasureCode. It shares the UnitMeasure type and the
					// GetUnitMeasure loader with UnitMeasureWeightUnitMeasureCode, but each keeps
					// its own cache and foreign key.
					_UnitMeasure = ((AdvEntityManager)this.Manager).GetUnitMeasure(SizeUnitMeasureCode);
					if (_UnitMeasure.ResultInfo.IsValid==false) 
					{ 
						_UnitMeasure = null; 
						throw new Exception("wrong/missed constraint from Product to UnitMeasure.");
					}
				}
				return _UnitMeasure;
			}
			set
			{
				// Assigning a unit here changes only the size code; the weight code is left as it
				// was.
				this.SizeUnitMeasureCode = value == null ? (string) null : value.UnitMeasureCode;
				_UnitMeasure = value;
			}
		}
		
		/// <summary>
		/// Parent UnitMeasure by Product.weight_unit_measure_code = UnitMeasure.unit_measure_code (Product-UnitMeasureWeightUnitMeasureCode) <br />
		/// This property <b>loads on first call</b> !<br />
		/// Load behavior can configured by the EntityManager 
		/// </summary>
		[XmlIgnore]
		[IgnoreDataMember]
		public virtual UnitMeasure UnitMeasureWeightUnitMeasureCode
		{
			get
			{				
				if (_UnitMeasureWeightUnitMeasureCode == null && this.WeightUnitMeasureCode != null)
				{
					// Keyed on WeightUnitMeasureCode. An invalid result throws the same message as
					// the size unit, so the message alone does not show which code failed.
					_UnitMeasureWeightUnitMeasureCode = ((AdvEntityManager)this.Manager).GetUnitMeasure(WeightUnitMeasureCode);
					if (_UnitMeasureWeightUnitMeasureCode.ResultInfo.IsValid==false) 
					{ 
						_UnitMeasureWeightUnitMeasureCode = null; 
						throw new Exception("wrong/missed constraint from Product to UnitMeasure.");
					}
				}
				return _UnitMeasureWeightUnitMeasureCode;
			}
			set
			{
				// Assigning a unit here changes only the weight code; the size code is left as it
				// was.
				this.WeightUnitMeasureCode = value == null ? (string) null : value.UnitMeasureCode;
				_UnitMeasureWeightUnitMeasureCode = value;
			}
		}
			
		// ================  child along foreign property dictionary of dependent entities ======================
		
		/// <summary>
		/// List of BillOfMaterials along the dictionary of BillOfMaterials.component_id = Product.product_id (BillOfMaterials-Product) <br />
		/// Dependent BillOfMaterialsLists <b>loads on first call</b> !<br />
		/// Load behavior can configured by the EntityManager 
		/// </summary>
		[XmlIgnore]
		[IgnoreDataMember]
		public virtual BillOfMaterialsList BillOfMaterialsList
		{
			get
			{
				// The list is loaded once and cached; later reads return the same instance even if
				// the stored rows change.
				if (this._BillOfMaterialsList == null && this.ProductId != null)
				{
					// The product id goes in as a bound parameter rather than being spliced into
					// the SQL text. This list matches rows where this product is the component.
					SqlWhereClause whereClause = new SqlWhereClause("WHERE BillOfMaterials.ComponentID = @ComponentID", "@ComponentID", ProductId);
					_BillOfMaterialsList = ((AdvEntityManager)this.Manager).GetBillOfMaterialsList(whereClause);
				}
				// When ProductId is null, no query runs and an empty list is cached, so callers
				// never get null. The empty list stays cached after ProductId is assigned later,
				// and this getter will not query again for the new id.
				if (this._BillOfMaterialsList == null) 
				{
					_BillOfMaterialsList = new BillOfMaterialsList();
				}
				return this._BillOfMaterialsList;
			}
			// Assignments are ignored on purpose, so serializers or binders that set this property
			// change nothing; entries are added to the returned list instead.
			set
			{
				//You cannot add a new BillOfMaterialsList, use Add(BillOfMaterials entity)
			}
		}
		
		/// <summary>
		/// List of BillOfMaterials along the dictionary of BillOfMaterials.product_assembly_id = Product.product_id (BillOfMaterials-Product) <br />
		/// Dependent BillOfMaterialsLists <b>loads on first call</b> !<br />
		/// Load behavior can configured by the EntityManager 
		/// </summary>
		[XmlIgnore]
		[IgnoreDataMember]
		public virtual BillOfMaterialsList BillOfMaterialsProductAssemblyIdList
		{
			get
			{
				if (this._BillOfMaterialsProductAssemblyIdList == null && this.ProductId != null)
				{
					// Same table as BillOfMaterialsList, but keyed on the assembly column, so this
					// list holds the rows where this product is the assembly and its components
					// are listed.
					SqlWhereClause whereClause = new SqlWhereClause("WHERE BillOfMaterials.ProductAssemblyID = @ProductAssemblyID", "@ProductAssemblyID", ProductId);
					_BillOfMaterialsProductAssemblyIdList = ((AdvEntityManager)this.Manager).GetBillOfMaterialsList(whereClause);
				}
				if (this._BillOfMaterialsProductAssemblyIdList == null) 
				{
					_BillOfMaterialsProductAssemblyIdList = new BillOfMaterialsList();
				}
				return this._BillOfMaterialsProductAssemblyIdList;
			}
			set
			{
				//You cannot add a new BillOfMaterialsList, use Add(BillOfMaterials entity)
			}
		}
		
		/// <summary>
		/// List of ProductCostHistory along the dictionary of ProductCostHistory.product_id = Product.product_id (ProductCostHistory-Product) <br />
		/// Dependent ProductCostHistoryLists <b>loads on first call</b> !<br />
		/// Load behavior can configured by the EntityManager 
		/// </summary>
		[XmlIgnore]
		[IgnoreDataMember]
		public virtual ProductCostHistoryList ProductCostHistoryList
		{
			get
			{
				if (this._ProductCostHistoryList == null && this.ProductId != null)
				{
					SqlWhereClause whereClause = new SqlWhereClause("WHERE ProductCostHistory.ProductID = @ProductID", "@ProductID", ProductId);
					_ProductCostHistoryList = ((AdvEntityManager)this.Manager).GetProductCostHistoryList(whereClause);
				}
				if (this._ProductCostHistoryList == null) 
				{
					_ProductCostHistoryList = new ProductCostHistoryList();
				}
				return this._ProductCostHistoryList;
			}
			set
			{
				//You cannot add a new ProductCostHistoryList, use Add(ProductCostHistory entity)
			}
		}
		
		/// <summary>
		/// List of ProductDocument along the dictionary of ProductDocument.product_id = Product.product_id (ProductDocument-Product) <br />
		/// Dependent ProductDocumentLists <b>loads on first call</b> !<br />
		/// Load behavior can configured by the EntityManager 
		/// </summary>
		[XmlIgnore]
		[IgnoreDataMember]
		public virtual ProductDocumentList ProductDocumentList
		{
			get
			{
				if (this._ProductDocumentList == null && this.ProductId != null)
				{
					SqlWhereClause whereClause = new SqlWhereClause("WHERE ProductDocument.ProductID = @ProductID", "@ProductID", ProductId);
					_ProductDocumentList = ((AdvEntityManager)this.Manager).GetProductDocumentList(whereClause);
				}
				if (this._ProductDocumentList == null) 
				{
					_ProductDocumentList = new ProductDocumentList();
				}
				return this._ProductDocumentList;
			}
			set
			{
				//You cannot add a new ProductDocumentList, use Add(ProductDocument entity)
			}
		}
		
		/// <summary>
		/// List of ProductInventory along the dictionary of ProductInventory.product_id = Product.product_id (ProductInventory-Product) <br />
		/// Dependent ProductInventoryLists <b>loads on first call</b> !<br />
		/// Load behavior can configured by the EntityManager 
		/// </summary>
		[XmlIgnore]
		[IgnoreDataMember]
		public virtual ProductInventoryList ProductInventoryList
		{
			get
			{
				if (this._ProductInventoryList == null && this.ProductId != null)
				{
					SqlWhereClause whereClause = new SqlWhereClause("WHERE ProductInventory.ProductID = @ProductID", "@ProductID", ProductId);
					_ProductInventoryList = ((AdvEntityManager)this.Manager).GetProductInventoryList(whereClause);
				}
				if (this._ProductInventoryList == null) 
				{
					_ProductInventoryList = new ProductInventoryList();
				}
				return this._ProductInventoryList;
			}
			set
			{
				//You cannot add a new ProductInventoryList, use Add(ProductInventory entity)
			}
		}
		
		/// <summary>
		/// List of ProductListPriceHistory along the dictionary of ProductListPriceHistory.product_id = Product.product_id (ProductListPriceHistory-Product) <br />
		/// Dependent ProductListPriceHistoryLists <b>loads on first call</b> !<br />
		/// Load behavior can configured by the EntityManager 
		/// </summary>
		[XmlIgnore]
		[IgnoreDataMember]
		public virtual ProductListPriceHistoryList ProductListPriceHistoryList
		{
			get
			{
				if (this._ProductListPriceHistoryList == null && this.ProductId != null)
				{
					SqlWhereClause whereClause = new SqlWhereClause("WHERE ProductListPriceHistory.ProductID = @ProductID", "@ProductID", ProductId);
					_ProductListPriceHistoryList = ((AdvEntityManager)this.Manager).GetProductListPriceHistoryList(whereClause);
				}
				if (this._ProductListPriceHistoryList == null) 
				{
					_ProductListPriceHistoryList = new ProductListPriceHistoryList();
				}
				return this._ProductListPriceHistoryList;
			}
			set
			{
				//You cannot add a new ProductListPriceHistoryList, use Add(ProductListPriceHistory entity)
			}
		}
		
		/// <summary>
		/// List of ProductProductPhoto along the dictionary of ProductProductPhoto.product_id = Product.product_id (ProductProductPhoto-Product) <br />
		/// Dependent ProductProductPhotoLists <b>loads on first call</b> !<br />
		/// Load behavior can configured by the EntityManager 
		/// </summary>
		[XmlIgnore]
		[IgnoreDataMember]
		public virtual ProductProductPhotoList ProductProductPhotoList
		{
			get
			{
				if (this._ProductProductPhotoList == null && this.ProductId != null)
				{
					SqlWhereClause whereClause = new SqlWhereClause("WHERE ProductProductPhoto.ProductID = @ProductID", "@ProductID", ProductId);
					_ProductProductPhotoList = ((AdvEntityManager)this.Manager).GetProductProductPhotoList(whereClause);
				}
				if (this._ProductProductPhotoList == null) 
				{
					_ProductProductPhotoList = new ProductProductPhotoList();
				}
				return this._ProductProductPhotoList;
			}
			set
			{
				//You cannot add a new ProductProductPhotoList, use Add(ProductProductPhoto entity)
			}
		}
		
		/// <summary>
		/// List of ProductReview along the dictionary of ProductReview.product_id = Product.product_id (ProductReview-Product) <br />
		/// Dependent ProductReviewLists <b>loads on first call</b> !<br />
		/// Load behavior can configured by the EntityManager 
		/// </summary>
		[XmlIgnore]
		[IgnoreDataMember]
		public virtual ProductReviewList ProductReviewList
		{
			get
			{
				if (this._ProductReviewList == null && this.ProductId != null)
				{
					SqlWhereClause whereClause = new SqlWhereClause("WHERE ProductReview.ProductID = @ProductID", "@ProductID", ProductId);
					_ProductReviewList = ((AdvEntityManager)this.Manager).GetProductReviewList(whereClause);
				}
				if (this._ProductReviewList == null) 
				{
					_ProductReviewList = new ProductReviewList();
				}
				return this._ProductReviewList;
			}
			set
			{
				//You cannot add a new ProductReviewList, use Add(ProductReview entity)
			}
		}
		
		/// <summary>
		/// List of ProductVendor along the dictionary of ProductVendor.product_id = Product.product_id (ProductVendor-Product) <br />
		/// Dependent ProductVendorLists <b>loads on first call</b> !<br />
		/// Load behavior can configured by the EntityManager 
		/// </summary>
		[XmlIgnore]
		[IgnoreDataMember]
		public virtual ProductVendorList ProductVendorList
		{
			get
			{
				if (this._ProductVendorList == null && this.ProductId != null)
				{
					SqlWhereClause whereClause = new SqlWhereClause("WHERE ProductVendor.ProductID = @ProductID", "@ProductID", ProductId);
					_ProductVendorList = ((AdvEntityManager)this.Manager).GetProductVendorList(whereClause);
				}
				if (this._ProductVendorList == null) 
				{
					_ProductVendorList = new ProductVendorList();
				}
				return this._ProductVendorList;
			}
			set
			{
				//You cannot add a new ProductVendorList, use Add(ProductVendor entity)
			}
		}
		
		/// <summary>
		/// List of PurchaseOrderDetail along the dictionary of PurchaseOrderDetail.product_id = Product.product_id (PurchaseOrderDetail-Product) <br />
		/// Dependent PurchaseOrderDetailLists <b>loads on first call</b> !<br />
		/// Load behavior can configured by the EntityManager 
		/// </summary>
		[XmlIgnore]
		[IgnoreDataMember]
		public virtual PurchaseOrderDetailList PurchaseOrderDetailList
		{
			get
			{
				if (this._PurchaseOrderDetailList == null && this.ProductId != null)
				{
					SqlWhereClause whereClause = new SqlWhereClause("WHERE PurchaseOrderDetail.ProductID = @ProductID", "@ProductID", ProductId);
					_PurchaseOrderDetailList = ((AdvEntityManager)this.Manager).GetPurchaseOrderDetailList(whereClause);
				}
				if (this._PurchaseOrderDetailList == null) 
				{
					_PurchaseOrderDetailList = new PurchaseOrderDetailList();
				}
				return this._PurchaseOrderDetailList;
			}
			set
			{
				//You cannot add a new PurchaseOrderDetailList, use Add(PurchaseOrderDetail entity)
			}
		}
		
		/// <summary>
		/// List of ShoppingCartItem along the dictionary of ShoppingCartItem.product_id = Product.product_id (ShoppingCartItem-Product) <br />
		/// Dependent ShoppingCartItemLists <b>loads on first call</b> !<br />
		/// Load behavior can configured by the EntityManager 
		/// </summary>
		[XmlIgnore]
		[IgnoreDataMember]
		public virtual ShoppingCartItemList ShoppingCartItemList
		{
			get
			{
				if (this._ShoppingCartItemList == null && this.ProductId != null)
				{
					SqlWhereClause whereClause = new SqlWhereClause("WHERE ShoppingCartItem.ProductID = @ProductID", "@ProductID", ProductId);
					_ShoppingCartItemList = ((AdvEntityManager)this.Manager).GetShoppingCartItemList(whereClause);
				}
				if (this._ShoppingCartItemList == null) 
				{
					_ShoppingCartItemList = new ShoppingCartItemList();
				}
				return this._ShoppingCartItemList;
			}
			set
			{
				//You cannot add a new ShoppingCartItemList, use Add(ShoppingCartItem entity)
			}
		}
		
		/// <summary>
		/// List of SpecialOfferProduct along the dictionary of SpecialOfferProduct.product_id = Product.product_id (SpecialOfferProduct-Product) <br />
		/// Dependent SpecialOfferProductLists <b>loads on first call</b> !<br />
		/// Load behavior can configured by the EntityManager 
		/// </summary>
		[XmlIgnore]
		[IgnoreDataMember]
		public virtual SpecialOfferProductList SpecialOfferProductList
		{
			get
			{
				if (this._SpecialOfferProductList == null && this.ProductId != null)
				{
					SqlWhereClause whereClause = new SqlWhereClause("WHERE SpecialOfferProduct.ProductID = @ProductID", "@ProductID", ProductId);
					_SpecialOfferProductList = ((AdvEntityManager)this.Manager).GetSpecialOfferProductList(whereClause);
				}
				if (this._SpecialOfferProductList == null) 
				{
					_SpecialOfferProductList = new SpecialOfferProductList();
				}
				return this._SpecialOfferProductList;
			}
			set
			{
				//You cannot add a new SpecialOfferProductList, use Add(SpecialOfferProduct entity)
			}
		}
		
		/// <summary>
		/// List of TransactionHistory along the dictionary of TransactionHistory.product_id = Product.product_id (TransactionHistory-Product) <br />
		/// Dependent TransactionHistoryLists <b>loads on first call</b> !<br />
		/// Load behavior can configured by the EntityManager 
		/// </summary>
		[XmlIgnore]
		[IgnoreDataMember]
		public virtual TransactionHistoryList TransactionHistoryList
		{
			get
			{
				if (this._TransactionHistoryList == null && this.ProductId != null)
				{
					SqlWhereClause whereClause = new SqlWhereClause("WHERE TransactionHistory.ProductID = @ProductID", "@ProductID", ProductId);
					_TransactionHistoryList = ((AdvEntityManager)this.Manager).GetTransactionHistoryList(whereClause);
				}
				if (this._TransactionHistoryList == null) 
				{
					_TransactionHistoryList = new TransactionHistoryList();
				}
				return this._TransactionHistoryList;
			}
			set
			{
				//You cannot add a new TransactionHistoryList, use Add(TransactionHistory entity)
			}
		}
		
		/// <summary>
		/// List of WorkOrder along the dictionary of WorkOrder.product_id = Product.product_id (WorkOrder-Product) <br />
		/// Dependent WorkOrderLists <b>loads on first call</b> !<br />
		/// Load behavior can configured by the EntityManager 
		/// </summary>
		[XmlIgnore]
		[IgnoreDataMember]
		public virtual WorkOrderList WorkOrderList
		{
			get
			{
				if (this._WorkOrderList == null && this.ProductId != null)
				{
					SqlWhereClause whereClause = new SqlWhereClause("WHERE WorkOrder.ProductID = @ProductID", "@ProductID", ProductId);
					_WorkOrderList = ((AdvEntityManager)this.Manager).GetWorkOrderList(whereClause);
				}
				if (this._WorkOrderList == null) 
				{
					_WorkOrderList = new WorkOrderList();
				}
				return this._WorkOrderList;
			}
			set
			{
				//You cannot add a new WorkOrderList, use Add(WorkOrder entity)
			}
		}
		#endregion
	} // of Entity
} // Namespace
