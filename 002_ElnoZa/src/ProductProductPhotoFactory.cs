/*
 * Maps the rows of Production.ProductProductPhoto, each pairing a product with a product photo, to
 * ProductProductPhoto entities. The constructor records the table, the two key columns and four
 * property-to-column mappings. CreateEntity hooks each new entity to the manager's events, and
 * OnCreateEntityAuto links a new item to the Product or ProductPhoto it was created under. GetItem
 * passes the two key values, in Fields order, to the base GetEntity, with or without a connector.
 * The constructor is protected, so other code gets an instance only through CreateFactory.
 */
using System;
using System.Xml.Serialization;
using Zalvalin.Basics;
using Zalvalin.Frame;

namespace ElnoZa
{
    public class ProductProductPhotoFactory : WebEntityFactory<ProductProductPhoto, ProductProductPhotoList>
    {
        #region Override Methods

        /// <summary>
        /// No extra work is done after an entity is read; both linked entities load lazily through
        /// their own properties.
        /// </summary>
        public override void OnGetEntity(DbConnector conn, ProductProductPhoto item)
        {
        }

        /// <summary>
        /// Only ProductId is tested for null, so an item with a ProductId but a null ProductPhotoId
        /// is not new by this test unless its EntityState says so.
        /// </summary>
        public override bool IsNew(DbConnector conn, ProductProductPhoto item)
        {
            return item.EntityState == EntityState.New || item.ProductId == null;
        }

        #endregion

        #region Constructors and Destructors

        protected ProductProductPhotoFactory(EntityManager manager) : base(manager)
        {
            Manager = manager;
            TableSchema = "Production";
            TableName = "ProductProductPhoto";
            // GetItem passes its key values in this order, ProductID first and ProductPhotoID
            // second.
            Fields = new[] { "ProductID", "ProductPhotoID" };
            Query = null;
            Database = null;

            // Init Properties
            Properties.Add("ProductId", "int?", "ProductID", "int?", "", "Product");
            // The last argument names the entity a column points to, so both key columns here are
            // also foreign keys, while Primary and ModifiedDate pass null.
            Properties.Add("ProductPhotoId", "int?", "ProductPhotoID", "int?", "", "ProductPhoto");
            Properties.Add("Primary", "bool?", "Primary", "bool?", "", null);
            Properties.Add("ModifiedDate", "DateTime?", "ModifiedDate", "DateTime?", "", null);
        }

        #endregion

        #region Static Properties

        /// <summary>
        /// The Prop_ constants hold the property names that were registered above, while the Field_
        /// constants further down hold the matching column names.
        /// </summary>
        public static string Prop_ProductId = "ProductId";

        public static string Prop_ProductPhotoId = "ProductPhotoId";

        public static string Prop_Primary = "Primary";

        public static string Prop_ModifiedDate = "ModifiedDate";

        public static string Field_ProductId = "ProductID";

        public static string Field_ProductPhotoId = "ProductPhotoID";

        public static string Field_Primary = "Primary";

        public static string Field_ModifiedDate = "ModifiedDate";
        #endregion

        #region Entity Properties

        /// <summary>
        /// The setter discards its value, so the name stays fixed.
        /// </summary>
        [XmlIgnore]
        public static string EntityName { get { return "ProductProductPhoto"; } set { } }

        [XmlIgnore]
        public static string EntityListName { get { return "ProductProductPhotoList"; } set { } }

        [XmlIgnore]
        public static string EntityFactoryName { get { return "ProductProductPhotoFactory"; } set { } }
        #endregion

        #region Static Methods

        /// <summary>
        /// Builds a factory for the given manager, which the protected constructor would not allow
        /// from outside.
        /// </summary>
        internal static ProductProductPhotoFactory CreateFactory(EntityManager manager)
        {
            return new ProductProductPhotoFactory(manager);
        }
        #endregion

        #region Create and Get Methods

        /// <summary>
        /// The handlers are attached here, so an entity built with new ProductProductPhoto()
        /// outside this method has none of them.
        /// </summary>
        public override ProductProductPhoto CreateEntity()
        {
            var item = new ProductProductPhoto();
            item.PropertyChanging += Manager.WebEntity_PropertyChanging;
            item.PropertyChanged += Manager.WebEntity_PropertyChanged;
            item.AquireEntityManager += Manager.AquireEntityManager;

            return item;
        }

        /// <summary>
        /// The first matching parent type is assigned and the method returns; any other parent type
        /// gets only the base handling.
        /// </summary>
        public override void OnCreateEntityAuto(ProductProductPhoto item, WebEntity parent)
        {
            base.OnCreateEntityAuto(item, parent);
            if (parent == null)
                return;

            if (parent is Product)
            {
                item.Product = (Product)parent;
                return;
            }

            if (parent is ProductPhoto)
            {
                item.ProductPhoto = (ProductPhoto)parent;
                return;
            }

        }

        public ProductProductPhoto GetItem(int? productId, int? productPhotoId)
        {
            // Passes 0 where the other overload passes a connector.
            return GetEntity(0, productId, productPhotoId);
        }

        public ProductProductPhoto GetItem(DbConnector conn, int? productId, int? productPhotoId)
        {
            return GetEntity(conn, productId, productPhotoId);
        }
        #endregion

        #region Manager Properties and Methods

        /// <summary>
        /// Casts the stored manager, which throws InvalidCastException when the manager is some
        /// other EntityManager.
        /// </summary>
        public AdvEntityManager AdvEntityManager => (AdvEntityManager)Manager;

        public string Translate(string text)
        {
            // Gives the manager this entity's name and its namespace, ElnoZa, as context for the
            // lookup.
            return Manager.Translate(text, EntityName, typeof(ProductProductPhoto).Namespace);
        }
        #endregion
    }
}
