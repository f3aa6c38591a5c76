/*
 * Maps the rows of Production.ProductSubcategory, keyed by ProductSubcategoryID, to
 * ProductSubcategory entities. The constructor records the table, the key and five
 * property-to-column mappings. ProductCategoryID is the only one linked to another entity.
 * CreateEntity hooks each new entity to the manager's events, and OnCreateEntityAuto sets the
 * parent category when the entity is created under a ProductCategory. GetItem forwards one id to
 * the base GetEntity, and CreateFactory is the only way to build an instance from outside.
 */
using System;
using System.Xml.Serialization;
using Zalvalin.Basics;
using Zalvalin.Frame;

namespace ElnoZa
{
    public class ProductSubcategoryFactory : WebEntityFactory<ProductSubcategory, ProductSubcategoryList>
    {
        #region Override Methods

        /// <summary>
        /// No additional loading happens after a row is read; the category and products load lazily
        /// on the entity.
        /// </summary>
        public override void OnGetEntity(DbConnector conn, ProductSubcategory item)
        {
        }

        /// <summary>
        /// A subcategory is new when its state is New or when it has no id, for example before the
        /// first save.
        /// </summary>
        public override bool IsNew(DbConnector conn, ProductSubcategory item)
        {
            return item.EntityState == EntityState.New || item.ProductSubcategoryId == null;
        }

        #endregion

        #region Constructors and Destructors

        protected ProductSubcategoryFactory(EntityManager manager) : base(manager)
        {
            Manager = manager;
            TableSchema = "Production";
            TableName = "ProductSubcategory";
            // Holds the one key column; GetItem passes a single value for it.
            Fields = new[] { "ProductSubcategoryID" };
            Query = null;
            Database = null;

            // Init Properties
            Properties.Add("ProductSubcategoryId", "int?", "ProductSubcategoryID", "int?", "", null);
            Properties.Add("ProductCategoryId", "int?", "ProductCategoryID", "int?", "", "ProductCategory");
            Properties.Add("Name", "string", "Name", "string", "", null);
            // The property Rowguid maps to the lowercase column "rowguid".
            Properties.Add("Rowguid", "Guid?", "rowguid", "Guid?", "", null);
            Properties.Add("ModifiedDate", "DateTime?", "ModifiedDate", "DateTime?", "", null);
        }

        #endregion

        #region Static Properties

        /// <summary>
        /// Prop_ constants repeat the registered property names; Field_ constants below repeat the
        /// column names, including lowercase rowguid.
        /// </summary>
        public static string Prop_ProductSubcategoryId = "ProductSubcategoryId";

        public static string Prop_ProductCategoryId = "ProductCategoryId";

        public static string Prop_Name = "Name";

        public static string Prop_Rowguid = "Rowguid";

        public static string Prop_ModifiedDate = "ModifiedDate";

        public static string Field_ProductSubcategoryId = "ProductSubcategoryID";

        public static string Field_ProductCategoryId = "ProductCategoryID";

        public static string Field_Name = "Name";

        public static string Field_Rowguid = "rowguid";

        public static string Field_ModifiedDate = "ModifiedDate";
        #endregion

        #region Entity Properties

        /// <summary>
        /// This is a static copy of the instance EntityName on ProductSubcategory; assignments are
        /// ignored.
        /// </summary>
        [XmlIgnore]
        public static string EntityName { get { return "ProductSubcategory"; } set { } }

        [XmlIgnore]
        public static string EntityListName { get { return "ProductSubcategoryList"; } set { } }

        [XmlIgnore]
        public static string EntityFactoryName { get { return "ProductSubcategoryFactory"; } set { } }
        #endregion

        #region Static Methods

        internal static ProductSubcategoryFactory CreateFactory(EntityManager manager)
        {
            return new ProductSubcategoryFactory(manager);
        }
        #endregion

        #region Create and Get Methods

        /// <summary>
        /// The manager's handlers are attached before the entity is returned, so later property
        /// changes raise them.
        /// </summary>
        public override ProductSubcategory CreateEntity()
        {
            var item = new ProductSubcategory();
            item.PropertyChanging += Manager.WebEntity_PropertyChanging;
            item.PropertyChanged += Manager.WebEntity_PropertyChanged;
            item.AquireEntityManager += Manager.AquireEntityManager;

            return item;
        }

        /// <summary>
        /// Only a ProductCategory parent is handled, through the ProductCategory setter, which sets
        /// both the id and the cached reference.
        /// </summary>
        public override void OnCreateEntityAuto(ProductSubcategory item, WebEntity parent)
        {
            base.OnCreateEntityAuto(item, parent);
            if (parent == null)
                return;

            if (parent is ProductCategory)
            {
                item.ProductCategory = (ProductCategory)parent;
                return;
            }

        }

        public ProductSubcategory GetItem(int? productSubcategoryId)
        {
            // Passes 0 where the next overload passes a connector.
            return GetEntity(0, productSubcategoryId);
        }

        public ProductSubcategory GetItem(DbConnector conn, int? productSubcategoryId)
        {
            return GetEntity(conn, productSubcategoryId);
        }
        #endregion

        #region Manager Properties and Methods

        /// <summary>
        /// The cast throws when the manager is not an AdvEntityManager.
        /// </summary>
        public AdvEntityManager AdvEntityManager => (AdvEntityManager)Manager;

        public string Translate(string text)
        {
            // Uses this entity's name and its namespace as the translation context.
            return Manager.Translate(text, EntityName, typeof(ProductSubcategory).Namespace);
        }
        #endregion
    }
}
