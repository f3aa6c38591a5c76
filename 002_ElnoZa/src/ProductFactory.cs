/*
 * Declares the typed list for Product entities and the factory that maps them to
 * Production.Product. The constructor registers twenty-five properties with their columns and
 * types. It marks four of them as references: two unit-of-measure codes, the subcategory and the
 * model. CreateEntity subscribes new entities to the manager's handlers, and GetItem loads by
 * ProductID. OnCreateEntityAuto links an automatically created product to a parent of a supported
 * type. The static Prop_ and Field_ strings give callers the property and column spellings.
 */
using System; 
using System.Security; 
using System.ComponentModel; 
using Zalvalin.Handling;  
using Zalvalin.Basics;  
using Zalvalin.Frame;   

namespace ElnoZa
{ 
    [Serializable]
	[System.Runtime.Serialization.DataContractAttribute]
	public class ProductList:WebEntityList<Product>
    { 

        [System.Xml.Serialization.XmlIgnore()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public override string EntityName
        {
            // The list name comes from the factory's static name, so both always agree.
            get { return ProductFactory.EntityName;}
            set { }
        }
        
        public ProductList():base()
        {
        }
    }  
    
    public class ProductFactory:  WebEntityFactory <Product, ProductList>
    { 
        public override void OnGetEntity(DbConnector conn, Product item)
        {
        }
        
        public override bool IsNew(DbConnector conn, Product item)
        {
            // New when flagged New or when ProductId has no value. An item whose ProductId is null
            // counts as new even if its state says otherwise.
            return (item.EntityState == EntityState.New || !item.ProductId.HasValue);
        }
        
        protected ProductFactory(EntityManager manager):base(manager)
        {
            Manager = manager;
            TableSchema = "Production"; 
            TableName = "Product";
            // Single key column ProductID, filled by the one key argument of GetItem.
            Fields = new string[] {"ProductID"};
            Query = null;
            Database = null;
            // Arguments are: property name, property type, column name, column type, an empty
            // string, then the referenced entity or null. Most columns here reference nothing.
            Properties.Add("ProductId", "int?", "ProductID", "int?", "", null);
			Properties.Add("Name", "string", "Name", "string", "", null);
			Properties.Add("ProductNumber", "string", "ProductNumber", "string", "", null);
			Properties.Add("MakeFlag", "bool?", "MakeFlag", "bool?", "", null);
			Properties.Add("FinishedGoodsFlag", "bool?", "FinishedGoodsFlag", "bool?", "", null);
			Properties.Add("Color", "string", "Color", "string", "", null);
			// SafetyStockLevel and ReorderPoint are registered as short?, unlike the int? counts
			// such as DaysToManufacture.
			Properties.Add("SafetyStockLevel", "short?", "SafetyStockLevel", "short?", "", null);
			Properties.Add("ReorderPoint", "short?", "ReorderPoint", "short?", "", null);
			Properties.Add("StandardCost", "decimal?", "StandardCost", "decimal?", "", null);
			Properties.Add("ListPrice", "decimal?", "ListPrice", "decimal?", "", null);
			Properties.Add("Size", "string", "Size", "string", "", null);
			// Both unit-measure codes name UnitMeasure, so a product holds two references to the
			// same entity type, one per code column.
			Properties.Add("SizeUnitMeasureCode", "string", "SizeUnitMeasureCode", "string", "", "UnitMeasure");
			Properties.Add("WeightUnitMeasureCode", "string", "WeightUnitMeasureCode", "string", "", "UnitMeasure");
			Properties.Add("Weight", "decimal?", "Weight", "decimal?", "", null);
			Properties.Add("DaysToManufacture", "int?", "DaysToManufacture", "int?", "", null);
			Properties.Add("ProductLine", "string", "ProductLine", "string", "", null);
			Properties.Add("Class", "string", "Class", "string", "", null);
			Properties.Add("Style", "string", "Style", "string", "", null);
			// The other two references go to ProductSubcategory and ProductModel. Their column
			// names end in uppercase ID, while the property names end in Id.
			Properties.Add("ProductSubcategoryId", "int?", "ProductSubcategoryID", "int?", "", "ProductSubcategory");
			Properties.Add("ProductModelId", "int?", "ProductModelID", "int?", "", "ProductModel");
			Properties.Add("SellStartDate", "DateTime?", "SellStartDate", "DateTime?", "", null);
			Properties.Add("SellEndDate", "DateTime?", "SellEndDate", "DateTime?", "", null);
			Properties.Add("DiscontinuedDate", "DateTime?", "DiscontinuedDate", "DateTime?", "", null);
			// Property Rowguid maps to the lowercase column rowguid.
			Properties.Add("Rowguid", "Guid?", "rowguid", "Guid?", "", null);
			Properties.Add("ModifiedDate", "DateTime?", "ModifiedDate", "DateTime?", "", null);
		}
		
        [System.Xml.Serialization.XmlIgnore()]
        public static string EntityName
        {
            get { return "Product";}
            set { }
        }

        [System.Xml.Serialization.XmlIgnore()]
        public static string EntityListName
        {
            get { return "ProductList";}
            set { }
        }

        [System.Xml.Serialization.XmlIgnore()]
        public static string EntityFactoryName
        {
            get { return "ProductFactory";}
            set { }
        }

        /// <summary>
        /// Property spellings, matching the first argument of each Properties.Add call.
        /// </summary>
        public static string Prop_ProductId = "ProductId";
        public static string Prop_Name = "Name";
        public static string Prop_ProductNumber = "ProductNumber";
        public static string Prop_MakeFlag = "MakeFlag";
        public static string Prop_FinishedGoodsFlag = "FinishedGoodsFlag";
        public static string Prop_Color = "Color";
        public static string Prop_SafetyStockLevel = "SafetyStockLevel";
        public static string Prop_ReorderPoint = "ReorderPoint";
        public static string Prop_StandardCost = "StandardCost";
        public static string Prop_ListPrice = "ListPrice";
        public static string Prop_Size = "Size";
        public static string Prop_SizeUnitMeasureCode = "SizeUnitMeasureCode";
        public static string Prop_WeightUnitMeasureCode = "WeightUnitMeasureCode";
        public static string Prop_Weight = "Weight";
        public static string Prop_DaysToManufacture = "DaysToManufacture";
        public static string Prop_ProductLine = "ProductLine";
        public static string Prop_Class = "Class";
        public static string Prop_Style = "Style";
        public static string Prop_ProductSubcategoryId = "ProductSubcategoryId";
        public static string Prop_ProductModelId = "ProductModelId";
        public static string Prop_SellStartDate = "SellStartDate";
        public static string Prop_SellEndDate = "SellEndDate";
        public static string Prop_DiscontinuedDate = "DiscontinuedDate";
        public static string Prop_Rowguid = "Rowguid";
        public static string Prop_ModifiedDate = "ModifiedDate";

        /// <summary>
        /// Column spellings, matching the third argument. They differ from Prop_ values only in
        /// casing: ProductID, ProductSubcategoryID, ProductModelID and rowguid.
        /// </summary>
        public static string Field_ProductId = "ProductID";
        public static string Field_Name = "Name";
        public static string Field_ProductNumber = "ProductNumber";
        public static string Field_MakeFlag = "MakeFlag";
        public static string Field_FinishedGoodsFlag = "FinishedGoodsFlag";
        public static string Field_Color = "Color";
        public static string Field_SafetyStockLevel = "SafetyStockLevel";
        public static string Field_ReorderPoint = "ReorderPoint";
        public static string Field_StandardCost = "StandardCost";
        public static string Field_ListPrice = "ListPrice";
        public static string Field_Size = "Size";
        public static string Field_SizeUnitMeasureCode = "SizeUnitMeasureCode";
        public static string Field_WeightUnitMeasureCode = "WeightUnitMeasureCode";
        public static string Field_Weight = "Weight";
        public static string Field_DaysToManufacture = "DaysToManufacture";
        public static string Field_ProductLine = "ProductLine";
        public static string Field_Class = "Class";
        public static string Field_Style = "Style";
        public static string Field_ProductSubcategoryId = "ProductSubcategoryID";
        public static string Field_ProductModelId = "ProductModelID";
        public static string Field_SellStartDate = "SellStartDate";
        public static string Field_SellEndDate = "SellEndDate";
        public static string Field_DiscontinuedDate = "DiscontinuedDate";
        public static string Field_Rowguid = "rowguid";
        public static string Field_ModifiedDate = "ModifiedDate"; 
		/// <summary>
		/// Because the constructor is protected, this is the way to obtain an instance. The caller
		/// supplies the manager that the factory and its entities will use.
		/// </summary>
		internal static ProductFactory CreateFactory(EntityManager manager)
        {
            return new ProductFactory(manager);
        }
        
        public override Product CreateEntity()
        {
            Product item = new Product();
            // These subscriptions send each new product's property changes and manager lookups to
            // the factory's manager.
            item.PropertyChanging += new PropertyChangingEventHandler(Manager.WebEntity_PropertyChanging);
            item.PropertyChanged += new PropertyChangedEventHandler(Manager.WebEntity_PropertyChanged);
            item.AquireEntityManager += new WebEntity.EntityManagerEventHandler(Manager.AquireEntityManager);
            return item;
        }
        
        public override void OnCreateEntityAuto(Product item, WebEntity parent)
        {
            // Base handling runs first. A null parent then returns with the item unlinked.
            base.OnCreateEntityAuto(item, parent);
            if (parent == null)
                return;
            // Checks run in order, and only the first type that matches the parent is applied. A
            // parent of any other type leaves the item unlinked.
            if (parent is ProductModel)
            {
                item.ProductModel = (ProductModel)parent;
            } 
            else if (parent is ProductSubcategory)
            {
                item.ProductSubcategory = (ProductSubcategory)parent;
            } 
            else if (parent is UnitMeasure)
            {
                item.UnitMeasure = (UnitMeasure)parent;
            } 
            else if (parent is UnitMeasure)
            {
                item.UnitMeasure = (UnitMeasure)parent;
            }
        }
        
        public Product GetItem(int? productId)
        {
            // Loads by the single key through the GetEntity overload that takes a leading 0 where
            // the other overload takes a connection.
            return GetEntity(0, productId);
        }
        
        public Product GetItem(DbConnector conn, int? productId)
        {
            // Same lookup, run on the connection the caller supplies.
            return GetEntity(conn, productId);
        }
        
        public AdvEntityManager AdvEntityManager
        {
            // The cast throws InvalidCastException if the factory's manager is not an
            // AdvEntityManager.
            get { return (AdvEntityManager)Manager; }
        }
        

        public string Translate(string text)
        {
            // Passes the text, the Product entity name and the ElnoZa namespace to the manager's
            // Translate.
            return Manager.Translate(text, EntityName, typeof(Product).Namespace);
        }
    } 
} 
