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
    /// ProductDocumentFactory factory class
    /// <br />Provide methods for all instances of <c>ProductDocument</c>
    /// </summary>
    public partial class ProductDocumentFactory :
        WebEntityFactory<ProductDocument, ProductDocumentList>
    {
 
        /// <summary>
        /// OnGetEntity raise Getting event.
        /// Sets SkipDb parameter to true if is forced in entity queue.
        /// </summary>
        /// <param name="conn"></param>
        /// <param name="item"></param>
        public override void OnGetEntity(DbConnector conn, ProductDocument item)
        {
            
            
        }


        /// <summary>
        /// Determine where entity is new
        /// </summary>
        /// <param name="conn">Open database connection object</param>
        /// <param name="item"></param>
        /// <returns></returns>
        public override bool IsNew(DbConnector conn, ProductDocument item)
        {
            // Only ProductId is checked. A record with a ProductId but a null DocumentNode is not
            // treated as new unless its state says so.
            return item.EntityState == EntityState.New || !item.ProductId.HasValue;
        }

        #region Public fields

        /// <summary>
        /// Property names, as used on the entity class.
        /// </summary>
        public static string Prop_ProductId = "ProductId";

        public static string Prop_DocumentNode = "DocumentNode";

        public static string Prop_ModifiedDate = "ModifiedDate";

        #endregion

        #region Public constants

        /// <summary>
        /// Column names, as mapped in the constructor.
        /// </summary>
        public static string Field_ProductId = "ProductID";

        public static string Field_DocumentNode = "DocumentNode";

        public static string Field_ModifiedDate = "ModifiedDate";

        #endregion

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="manager"></param>
        protected ProductDocumentFactory(EntityManager manager) : base (manager)
        {
		    // Maps the entity to the Production.ProductDocument table.
		    Manager = manager;

            TableSchema = "Production";
            TableName = "ProductDocument";
            // Composite key. The order ProductID then DocumentNode must match the argument order
            // passed to GetEntity in GetItem.
            Fields = new string[] { "ProductID", "DocumentNode" };
            Query = null;
            Database = null;

            #region Properties.Add

            // The last argument names the linked entity for each foreign key column.
            Properties.Add("ProductId", "int?", "ProductID", "int?", "", "Product");
            Properties.Add("DocumentNode", "string", "DocumentNode", "string", "", "Document");
            Properties.Add("ModifiedDate", "DateTime?", "ModifiedDate", "DateTime?", "", null);

            #endregion

        }

        /// <summary>
        /// Entity name
        /// </summary>
        [XmlIgnore]
        public static string EntityName
        {
            get { return "ProductDocument"; }
            set { }
        }

        /// <summary>
        /// Entity list name
        /// </summary>
		[XmlIgnore]
        public static string EntityListName
        {
            get { return "ProductDocumentList"; }
            set { }
        }
        
        /// <summary>
        /// Factory class name
        /// </summary>
		[XmlIgnore]
        public static string EntityFactoryName
        {
            get { return "ProductDocumentFactory"; }
            set { }
        }

        internal static ProductDocumentFactory CreateFactory(EntityManager manager)
        {
            // Instances are created only through this method, because the constructor is
            // protected.
            return new ProductDocumentFactory(manager);
        }

        /// <summary>
        ///  Create empty object
        /// </summary>
        /// <returns></returns>
        public override ProductDocument CreateEntity()
        {
            // Attaches the manager's change and manager-lookup handlers. An entity made with new
            // directly lacks them.
            ProductDocument item = new ProductDocument();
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
        public override void OnCreateEntityAuto(ProductDocument item, WebEntity parent)
        {
            // Runs after the base handling. It assigns the parent through the object setter so the
            // matching key column is filled too.
            base.OnCreateEntityAuto(item, parent);

            // A record created without a parent keeps its keys as the base left them.
            if (parent == null)
                return;

            // The type test decides which key half is set. A parent of any other type is ignored
            // without error.
            if (parent is Document)
            {
                item.Document = (Document)parent;
            }
            else if (parent is Product)
            {
                item.Product = (Product)parent;
            }
        }

        /// <summary>
        /// Return <c>ProductDocument</c> instance with specified primary keys.
        /// </summary>
        /// <param name="productId"></param>
        /// <param name="documentNode"></param>
        /// <returns> If item not found, function will create a new instance with invalid ResultInfo of ProductDocument. </returns>
        public ProductDocument GetItem(Nullable<int> productId, string documentNode)
        {
            // 0 stands in the connection position. Key values follow in Fields order: productId,
            // then documentNode.
            return (ProductDocument)GetEntity(0, productId, documentNode);
        }
        
        /// <summary>
        /// Return <c>ProductDocument</c> instance with specified primary keys.
        /// </summary>
        /// <param name="conn">Database Connector object</param>
        /// <param name="productId"></param>
        /// <param name="documentNode"></param>
        /// <returns> If item not found, function will create a new instance with invalid ResultInfo of ProductDocument. </returns>
        public ProductDocument GetItem(DbConnector conn, Nullable<int> productId, string documentNode)
        {
            return (ProductDocument)GetEntity(conn, productId, documentNode);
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
            return Manager.Translate(text, EntityName, typeof(ProductDocument).Namespace);
        }


    }
}
