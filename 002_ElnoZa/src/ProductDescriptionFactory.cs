using System;
using System.Web;
using System.ComponentModel;
using System.Web.UI.WebControls;
using System.Web.UI;
using Zalvalin.Basics;
using Zalvalin.Frame;
using ElnoZa;
using System.Xml.Serialization;

namespace ElnoZa
{
    /// <summary>
    /// ProductDescriptionFactory factory class
    /// <br />Provide methods for all instances of <c>ProductDescription</c>
    /// </summary>
    public partial class ProductDescriptionFactory :
        WebEntityFactory<ProductDescription, ProductDescriptionList>
    {
 
        /// <summary>
        /// OnGetEntity raise Getting event.
        /// Sets SkipDb parameter to true if is forced in entity queue.
        /// </summary>
        /// <param name="conn"></param>
        /// <param name="item"></param>
        public override void OnGetEntity(DbConnector conn, ProductDescription item)
        {
            
            
        }


        /// <summary>
        /// Determine where entity is new
        /// </summary>
        /// <param name="conn">Open database connection object</param>
        /// <param name="item"></param>
        /// <returns></returns>
        public override bool IsNew(DbConnector conn, ProductDescription item)
        {
            // A record counts as new if it is marked New or has no key yet. With no id it can only
            // be inserted, never updated.
            return item.EntityState == EntityState.New || !item.ProductDescriptionId.HasValue;
        }

        #region Public fields

        /// <summary>
        /// Property names, as used on the entity class.
        /// </summary>
        public static string Prop_ProductDescriptionId = "ProductDescriptionId";

        public static string Prop_Description = "Description";

        public static string Prop_Rowguid = "Rowguid";

        public static string Prop_ModifiedDate = "ModifiedDate";

        #endregion

        #region Public constants

        /// <summary>
        /// Column names. These differ from the property names in case, for example
        /// "ProductDescriptionID" against "ProductDescriptionId", and "rowguid" against "Rowguid".
        /// </summary>
        public static string Field_ProductDescriptionId = "ProductDescriptionID";

        public static string Field_Description = "Description";

        public static string Field_Rowguid = "rowguid";

        public static string Field_ModifiedDate = "ModifiedDate";

        #endregion

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="manager"></param>
        protected ProductDescriptionFactory(EntityManager manager) : base (manager)
        {
		    // Maps the entity to the Production.ProductDescription table. Fields lists the key
		    // column and the order of its values.
		    Manager = manager;

            TableSchema = "Production";
            TableName = "ProductDescription";
            // The single key column. GetItem passes exactly one key value to match it.
            Fields = new string[] { "ProductDescriptionID" };
            Query = null;
            Database = null;

            #region Properties.Add

            // Arguments: property name, property type, column name, column type, group, foreign
            // entity. A null foreign entity means a plain column.
            Properties.Add("ProductDescriptionId", "int?", "ProductDescriptionID", "int?", "", null);
            Properties.Add("Description", "string", "Description", "string", "", null);
            // The column name stays lower case, "rowguid". The entity indexer uses this exact
            // string.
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
            get { return "ProductDescription"; }
            set { }
        }

        /// <summary>
        /// Entity list name
        /// </summary>
		[XmlIgnore]
        public static string EntityListName
        {
            get { return "ProductDescriptionList"; }
            set { }
        }
        
        /// <summary>
        /// Factory class name
        /// </summary>
		[XmlIgnore]
        public static string EntityFactoryName
        {
            get { return "ProductDescriptionFactory"; }
            set { }
        }

        internal static ProductDescriptionFactory CreateFactory(EntityManager manager)
        {
            // Instances are created only through this method, because the constructor is
            // protected.
            return new ProductDescriptionFactory(manager);
        }

        /// <summary>
        ///  Create empty object
        /// </summary>
        /// <returns></returns>
        public override ProductDescription CreateEntity()
        {
            // The manager's change and manager-lookup handlers are attached here. An entity made
            // with new directly does not get them.
            ProductDescription item = new ProductDescription();
            item.PropertyChanging += Manager.WebEntity_PropertyChanging;
            item.PropertyChanged  += Manager.WebEntity_PropertyChanged;
            item.AquireEntityManager += Manager.AquireEntityManager;
            return item;
        }

        /// <summary>
        /// Return <c>ProductDescription</c> instance with specified primary keys.
        /// </summary>
        /// <param name="productDescriptionId">Product description identification number. Primary key for ProductDescription records.</param>
        /// <returns> If item not found, function will create a new instance with invalid ResultInfo of ProductDescription. </returns>
        public ProductDescription GetItem(Nullable<int> productDescriptionId)
        {
            // Passes 0 where the other overload takes a connection. The key values follow in
            // Fields order.
            return (ProductDescription)GetEntity(0, productDescriptionId);
        }
        
        /// <summary>
        /// Return <c>ProductDescription</c> instance with specified primary keys.
        /// </summary>
        /// <param name="conn">Database Connector object</param>
        /// <param name="productDescriptionId">Product description identification number. Primary key for ProductDescription records.</param>
        /// <returns> If item not found, function will create a new instance with invalid ResultInfo of ProductDescription. </returns>
        public ProductDescription GetItem(DbConnector conn, Nullable<int> productDescriptionId)
        {
            return (ProductDescription)GetEntity(conn, productDescriptionId);
        }
        
        /// <summary>
        /// Returns typed <c>AdvEntityManager</c> for this object
        /// </summary>
        public AdvEntityManager AdvEntityManager
        {
            get
            {
                // Throws InvalidCastException if the factory was built with a manager of another
                // type.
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
            // Translations are looked up by entity name and namespace, so renaming either one
            // changes which texts are found.
            return Manager.Translate(text, EntityName, typeof(ProductDescription).Namespace);
        }


    }
}
