/*
 * Declares the typed list for ProductCategory entities and the factory that maps them to
 * Production.ProductCategory. The protected constructor, reached only through CreateFactory,
 * records the schema, the table, the key column and a property table. That table pairs each
 * property with its column and type. GetItem forwards key values to the base GetEntity.
 * CreateEntity subscribes each new entity's change and manager-lookup events to the factory's
 * manager.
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
	public class ProductCategoryList:WebEntityList<ProductCategory>
    { 

        [System.Xml.Serialization.XmlIgnore()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public override string EntityName
        {
            // Uses the factory's static name, so the list and the factory report the same entity
            // name.
            get { return ProductCategoryFactory.EntityName;}
            set { }
        }
        
        public ProductCategoryList():base()
        {
        }
    }  
    
    public class ProductCategoryFactory:  WebEntityFactory <ProductCategory, ProductCategoryList>
    { 
        public override void OnGetEntity(DbConnector conn, ProductCategory item)
        {
        }
        
        public override bool IsNew(DbConnector conn, ProductCategory item)
        {
            // An item counts as new when flagged New or when it has no key. For example, an item
            // in another state with ProductCategoryId null is still new.
            return (item.EntityState == EntityState.New || !item.ProductCategoryId.HasValue);
        }
        
        protected ProductCategoryFactory(EntityManager manager):base(manager)
        {
            Manager = manager;
            TableSchema = "Production"; 
            TableName = "ProductCategory";
            // Single key column, filled by GetItem's productCategoryId argument.
            Fields = new string[] {"ProductCategoryID"};
            Query = null;
            Database = null;
            // Arguments are: property name, property type, column name, column type, an empty
            // string, then the referenced entity. That last one is null here because no column
            // references another entity.
            Properties.Add("ProductCategoryId", "int?", "ProductCategoryID", "int?", "", null);
			Properties.Add("Name", "string", "Name", "string", "", null);
			Properties.Add("Rowguid", "Guid?", "rowguid", "Guid?", "", null);
			Properties.Add("ModifiedDate", "DateTime?", "ModifiedDate", "DateTime?", "", null);
		}
		
        [System.Xml.Serialization.XmlIgnore()]
        public static string EntityName
        {
            get { return "ProductCategory";}
            set { }
        }

        [System.Xml.Serialization.XmlIgnore()]
        public static string EntityListName
        {
            get { return "ProductCategoryList";}
            set { }
        }

        [System.Xml.Serialization.XmlIgnore()]
        public static string EntityFactoryName
        {
            get { return "ProductCategoryFactory";}
            set { }
        }

        /// <summary>
        /// Prop_ values are property names and Field_ values are column names. They differ only in
        /// casing, for example ProductCategoryId against ProductCategoryID.
        /// </summary>
        public static string Prop_ProductCategoryId = "ProductCategoryId";
        public static string Prop_Name = "Name";
        public static string Prop_Rowguid = "Rowguid";
        public static string Prop_ModifiedDate = "ModifiedDate";

        public static string Field_ProductCategoryId = "ProductCategoryID";
        public static string Field_Name = "Name";
        public static string Field_Rowguid = "rowguid";
        public static string Field_ModifiedDate = "ModifiedDate"; 
		internal static ProductCategoryFactory CreateFactory(EntityManager manager)
        {
            return new ProductCategoryFactory(manager);
        }
        
        public override ProductCategory CreateEntity()
        {
            ProductCategory item = new ProductCategory();
            // Subscribing the manager's handlers lets property changes and manager lookups on the
            // entity reach that manager. An entity built with new ProductCategory() has none of
            // these subscriptions.
            item.PropertyChanging += new PropertyChangingEventHandler(Manager.WebEntity_PropertyChanging);
            item.PropertyChanged += new PropertyChangedEventHandler(Manager.WebEntity_PropertyChanged);
            item.AquireEntityManager += new WebEntity.EntityManagerEventHandler(Manager.AquireEntityManager);
            return item;
        }
        
        public ProductCategory GetItem(int? productCategoryId)
        {
            return GetEntity(0, productCategoryId);
        }
        
        public ProductCategory GetItem(DbConnector conn, int? productCategoryId)
        {
            return GetEntity(conn, productCategoryId);
        }
        
        public AdvEntityManager AdvEntityManager
        {
            get { return (AdvEntityManager)Manager; }
        }
        

        public string Translate(string text)
        {
            // The namespace passed is that of ProductCategory, ElnoZa, together with this entity
            // name.
            return Manager.Translate(text, EntityName, typeof(ProductCategory).Namespace);
        }
    } 
} 
