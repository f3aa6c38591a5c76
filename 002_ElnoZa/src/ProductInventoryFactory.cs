using System;
using System.Web;
using System.Web.UI.WebControls;
using System.Web.UI;
using Zalvalin.Basics;
using Zalvalin.Frame;
using ElnoZa;
using System.Xml.Serialization;

namespace ElnoZa
{
    /// <summary>
    /// ProductInventoryFactory factory class
    /// <br />Provide methods for all instances of <c>ProductInventory</c>
    /// </summary>
    public partial class ProductInventoryFactory :
        WebEntityFactory<ProductInventory, ProductInventoryList>
    {
 
        /// <summary>
        /// OnGetEntity raise Getting event.
        /// Sets SkipDb parameter to true if is forced in entity queue.
        /// </summary>
        /// <param name="conn"></param>
        /// <param name="item"></param>
        public override void OnGetEntity(DbConnector conn, ProductInventory item)
        {
            
            
        }


        /// <summary>
        /// Determine where entity is new
        /// </summary>
        /// <param name="conn">Open database connection object</param>
        /// <param name="item"></param>
        /// <returns></returns>
        public override bool IsNew(DbConnector conn, ProductInventory item)
        {
            // Only ProductId is checked. A record with a null LocationId is not treated as new
            // unless its state says so.
            return item.EntityState == EntityState.New || !item.ProductId.HasValue;
        }

        #region Public fields

        /// <summary>
        /// Property names, as used on the entity class.
        /// </summary>
        public static string Prop_ProductId = "ProductId";

        public static string Prop_LocationId = "LocationId";

        public static string Prop_Shelf = "Shelf";

        public static string Prop_Bin = "Bin";

        public static string Prop_Quantity = "Quantity";

        public static string Prop_Rowguid = "Rowguid";

        public static string Prop_ModifiedDate = "ModifiedDate";

        #endregion

        #region Public constants

        /// <summary>
        /// Column names, as mapped in the constructor.
        /// </summary>
        public static string Field_ProductId = "ProductID";

        public static string Field_LocationId = "LocationID";

        public static string Field_Shelf = "Shelf";

        public static string Field_Bin = "Bin";

        public static string Field_Quantity = "Quantity";

        public static string Field_Rowguid = "rowguid";

        public static string Field_ModifiedDate = "ModifiedDate";

        #endregion

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="manager"></param>
        protected ProductInventoryFactory(EntityManager manager) : base (manager)
        {
		    // Maps the entity to the Production.ProductInventory table.
		    Manager = manager;

            TableSchema = "Production";
            TableName = "ProductInventory";
            // Composite key. The order ProductID then LocationID must match the argument order in
            // GetItem.
            Fields = new string[] { "ProductID", "LocationID" };
            Query = null;
            Database = null;

            #region Properties.Add

            Properties.Add("ProductId", "int?", "ProductID", "int?", "", "Product");
            // Linked to Location. The short? type here must agree with the entity property and the
            // GetItem parameter.
            Properties.Add("LocationId", "short?", "LocationID", "short?", "", "Location");
            Properties.Add("Shelf", "string", "Shelf", "string", "", null);
            // Bin is mapped as byte? on both the property side and the column side.
            Properties.Add("Bin", "byte?", "Bin", "byte?", "", null);
            Properties.Add("Quantity", "short?", "Quantity", "short?", "", null);
            Properties.Add("Rowguid", "Guid?", "rowguid", "Guid?", "", null);
            Properties.Add("ModifiedDate", "DateTime?", "ModifiedDate", "DateTime?", "", null);

            #endregion

        }

        /// <summary>
        /// Entity name
        /// </summary>
        [XmlIgnore]
        public static string EntityName
        {
            get { return "ProductInventory"; }
            set { }
        }

        /// <summary>
        /// Entity list name
        /// </summary>
		[XmlIgnore]
        public static string EntityListName
        {
            get { return "ProductInventoryList"; }
            set { }
        }
        
        /// <summary>
        /// Factory class name
        /// </summary>
		[XmlIgnore]
        public static string EntityFactoryName
        {
            get { return "ProductInventoryFactory"; }
            set { }
        }

        internal static ProductInventoryFactory CreateFactory(EntityManager manager)
        {
            // Instances are created only through this method, because the constructor is
            // protected.
            return new ProductInventoryFactory(manager);
        }

        /// <summary>
        ///  Create empty object
        /// </summary>
        /// <returns></returns>
        public override ProductInventory CreateEntity()
        {
            // Attaches the manager's change and manager-lookup handlers. An entity made with new
            // directly lacks them.
            ProductInventory item = new ProductInventory();
            item.PropertyChanging += Manager.WebEntity_PropertyChanging;
            item.PropertyChanged  += Manager.WebEntity_PropertyChanged;
            item.AquireEntityManager += Manager.AquireEntityManager;
            return item;
        }

        /// <summary>
        /// Create and assign parent instance
        /// </summary>
        /// <param name="item"></param>
        /// <param name="parent"></param>
        public override void OnCreateEntityAuto(ProductInventory item, WebEntity parent)
        {
            // The parent is assigned through the object setter, which fills LocationId or
            // ProductId as well.
            base.OnCreateEntityAuto(item, parent);

            // A record created without a parent keeps its keys as the base left them.
            if (parent == null)
                return;

            // Only Location and Product parents are recognised. Any other parent type leaves both
            // keys unchanged.
            if (parent is Location)
            {
                item.Location = (Location)parent;
            }
            else if (parent is Product)
            {
                item.Product = (Product)parent;
            }
        }

        /// <summary>
        /// Return <c>ProductInventory</c> instance with specified primary keys.
        /// </summary>
        /// <param name="productId">Product identification number. Foreign key to Product.ProductID.</param>
        /// <param name="locationId">Inventory location identification number. Foreign key to Location.LocationID.</param>
        /// <returns> If item not found, function will create a new instance with invalid ResultInfo of ProductInventory. </returns>
        public ProductInventory GetItem(Nullable<int> productId, Nullable<short> locationId)
        {
            // 0 stands in the connection position. Key values follow in Fields order: productId,
            // then locationId.
            return (ProductInventory)GetEntity(0, productId, locationId);
        }
        
        /// <summary>
        /// Return <c>ProductInventory</c> instance with specified primary keys.
        /// </summary>
        /// <param name="conn">Database Connector object</param>
        /// <param name="productId">Product identification number. Foreign key to Product.ProductID.</param>
        /// <param name="locationId">Inventory location identification number. Foreign key to Location.LocationID.</param>
        /// <returns> If item not found, function will create a new instance with invalid ResultInfo of ProductInventory. </returns>
        public ProductInventory GetItem(DbConnector conn, Nullable<int> productId, Nullable<short> locationId)
        {
            return (ProductInventory)GetEntity(conn, productId, locationId);
        }
        
        /// <summary>
        /// Returns typed <c>AdvEntityManager</c> for this object
        /// </summary>
        public AdvEntityManager AdvEntityManager
        {
            get
            {
                // Throws InvalidCastException if the manager is of another type.
                return (AdvEntityManager)Manager;
            }
        }

        /// <summary>
        /// Returns translation for current language
        /// </summary>
        /// <param name="text"> Input text </param>
        /// <returns></returns>
        public string Translate(string text)
        {
            // Translations are keyed by entity name and namespace.
            return Manager.Translate(text, EntityName, typeof(ProductInventory).Namespace);
        }


    }
}
