/*
 * Declares the typed list for ProductCostHistory entities and its factory bound to
 * Production.ProductCostHistory. The table has a two-column key, so GetItem takes a product id and
 * a start date and passes them to GetEntity in the order of Fields. New entities are subscribed to
 * the manager's change and lookup handlers. When one is created automatically under a Product
 * parent, OnCreateEntityAuto links it to that product.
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
	public class ProductCostHistoryList:WebEntityList<ProductCostHistory>
    { 

        [System.Xml.Serialization.XmlIgnore()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public override string EntityName
        {
            get { return ProductCostHistoryFactory.EntityName;}
            set { }
        }
        
        public ProductCostHistoryList():base()
        {
        }
    }  
    
    public class ProductCostHistoryFactory:  WebEntityFactory <ProductCostHistory, ProductCostHistoryList>
    { 
        public override void OnGetEntity(DbConnector conn, ProductCostHistory item)
        {
        }
        
        public override bool IsNew(DbConnector conn, ProductCostHistory item)
        {
            // Only ProductId is tested for a missing key. An item with ProductId set but StartDate
            // null is not new unless its state is New.
            return (item.EntityState == EntityState.New || !item.ProductId.HasValue);
        }
        
        protected ProductCostHistoryFactory(EntityManager manager):base(manager)
        {
            Manager = manager;
            TableSchema = "Production"; 
            TableName = "ProductCostHistory";
            // Composite key; its order matches the argument order of both GetItem overloads.
            Fields = new string[] {"ProductID", "StartDate"};
            Query = null;
            Database = null;
            // The final Product argument records ProductId as a reference to the Product entity,
            // matching the entity's ForeignEntityAttribute.
            Properties.Add("ProductId", "int?", "ProductID", "int?", "", "Product");
			Properties.Add("StartDate", "DateTime?", "StartDate", "DateTime?", "", null);
			Properties.Add("EndDate", "DateTime?", "EndDate", "DateTime?", "", null);
			Properties.Add("StandardCost", "decimal?", "StandardCost", "decimal?", "", null);
			Properties.Add("ModifiedDate", "DateTime?", "ModifiedDate", "DateTime?", "", null);
		}
		
        [System.Xml.Serialization.XmlIgnore()]
        public static string EntityName
        {
            get { return "ProductCostHistory";}
            set { }
        }

        [System.Xml.Serialization.XmlIgnore()]
        public static string EntityListName
        {
            get { return "ProductCostHistoryList";}
            set { }
        }

        [System.Xml.Serialization.XmlIgnore()]
        public static string EntityFactoryName
        {
            get { return "ProductCostHistoryFactory";}
            set { }
        }

        public static string Prop_ProductId = "ProductId";
        public static string Prop_StartDate = "StartDate";
        public static string Prop_EndDate = "EndDate";
        public static string Prop_StandardCost = "StandardCost";
        public static string Prop_ModifiedDate = "ModifiedDate";

        public static string Field_ProductId = "ProductID";
        public static string Field_StartDate = "StartDate";
        public static string Field_EndDate = "EndDate";
        public static string Field_StandardCost = "StandardCost";
        public static string Field_ModifiedDate = "ModifiedDate"; 
		internal static ProductCostHistoryFactory CreateFactory(EntityManager manager)
        {
            return new ProductCostHistoryFactory(manager);
        }
        
        public override ProductCostHistory CreateEntity()
        {
            ProductCostHistory item = new ProductCostHistory();
            // The handlers come from the manager this factory was built with, so each entity
            // reports to that manager.
            item.PropertyChanging += new PropertyChangingEventHandler(Manager.WebEntity_PropertyChanging);
            item.PropertyChanged += new PropertyChangedEventHandler(Manager.WebEntity_PropertyChanged);
            item.AquireEntityManager += new WebEntity.EntityManagerEventHandler(Manager.AquireEntityManager);
            return item;
        }
        
        public override void OnCreateEntityAuto(ProductCostHistory item, WebEntity parent)
        {
            // Base handling runs first. Any parent that is not a Product, including null, leaves
            // the item unlinked.
            base.OnCreateEntityAuto(item, parent);
            if (parent == null)
                return;
            if (parent is Product)
            {
                // Going through the Product setter also copies the parent's ProductId into the new
                // item. For example, a parent with ProductId 707 gives the item ProductId 707.
                item.Product = (Product)parent;
            }
        }
        
        public ProductCostHistory GetItem(int? productId, DateTime? startDate)
        {
            // Key values follow the Fields order, product id first and start date second. The
            // leading 0 takes the place the other overload gives to a connection.
            return GetEntity(0, productId, startDate);
        }
        
        public ProductCostHistory GetItem(DbConnector conn, int? productId, DateTime? startDate)
        {
            // Same lookup, run on the connection the caller supplies.
            return GetEntity(conn, productId, startDate);
        }
        
        public AdvEntityManager AdvEntityManager
        {
            get { return (AdvEntityManager)Manager; }
        }
        

        public string Translate(string text)
        {
            return Manager.Translate(text, EntityName, typeof(ProductCostHistory).Namespace);
        }
    } 
} 
