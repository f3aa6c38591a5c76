/*
 * Maps the rows of Production.ProductReview, keyed only by ProductReviewID, to ProductReview
 * entities. The constructor records the table, the key column and eight property-to-column
 * mappings. Only ProductId is linked to another entity, Product. CreateEntity hooks each new
 * review to the manager's change and AquireEntityManager events. OnCreateEntityAuto sets the
 * review's Product when it is created under a Product. GetItem forwards one id to the base
 * GetEntity, and instances come only from CreateFactory.
 */
using System;
using System.Xml.Serialization;
using Zalvalin.Basics;
using Zalvalin.Frame;

namespace ElnoZa
{
    public class ProductReviewFactory : WebEntityFactory<ProductReview, ProductReviewList>
    {
        #region Override Methods

        /// <summary>
        /// Nothing is added after a review is read; the Product is loaded lazily by ProductReview
        /// itself.
        /// </summary>
        public override void OnGetEntity(DbConnector conn, ProductReview item)
        {
        }

        /// <summary>
        /// A review is new when its state says so or when it has no ProductReviewId yet.
        /// </summary>
        public override bool IsNew(DbConnector conn, ProductReview item)
        {
            return item.EntityState == EntityState.New || item.ProductReviewId == null;
        }

        #endregion

        #region Constructors and Destructors

        protected ProductReviewFactory(EntityManager manager) : base(manager)
        {
            Manager = manager;
            TableSchema = "Production";
            TableName = "ProductReview";
            // Holds the single key column whose value GetItem passes.
            Fields = new[] { "ProductReviewID" };
            Query = null;
            Database = null;

            // Init Properties
            Properties.Add("ProductReviewId", "int?", "ProductReviewID", "int?", "", null);
            // ProductID is the only mapping with a foreign entity, which pairs with
            // ProductReview.Product.
            Properties.Add("ProductId", "int?", "ProductID", "int?", "", "Product");
            Properties.Add("ReviewerName", "string", "ReviewerName", "string", "", null);
            Properties.Add("ReviewDate", "DateTime?", "ReviewDate", "DateTime?", "", null);
            Properties.Add("EmailAddress", "string", "EmailAddress", "string", "", null);
            Properties.Add("Rating", "int?", "Rating", "int?", "", null);
            Properties.Add("Comments", "string", "Comments", "string", "", null);
            Properties.Add("ModifiedDate", "DateTime?", "ModifiedDate", "DateTime?", "", null);
        }

        #endregion

        #region Static Properties

        /// <summary>
        /// These property names are the keys used in Properties; the Field_ constants below are the
        /// column names, which differ only in the case of ID.
        /// </summary>
        public static string Prop_ProductReviewId = "ProductReviewId";

        public static string Prop_ProductId = "ProductId";

        public static string Prop_ReviewerName = "ReviewerName";

        public static string Prop_ReviewDate = "ReviewDate";

        public static string Prop_EmailAddress = "EmailAddress";

        public static string Prop_Rating = "Rating";

        public static string Prop_Comments = "Comments";

        public static string Prop_ModifiedDate = "ModifiedDate";

        public static string Field_ProductReviewId = "ProductReviewID";

        public static string Field_ProductId = "ProductID";

        public static string Field_ReviewerName = "ReviewerName";

        public static string Field_ReviewDate = "ReviewDate";

        public static string Field_EmailAddress = "EmailAddress";

        public static string Field_Rating = "Rating";

        public static string Field_Comments = "Comments";

        public static string Field_ModifiedDate = "ModifiedDate";
        #endregion

        #region Entity Properties

        /// <summary>
        /// This is a static copy of the instance EntityName on ProductReview; its setter ignores
        /// assignments.
        /// </summary>
        [XmlIgnore]
        public static string EntityName { get { return "ProductReview"; } set { } }

        [XmlIgnore]
        public static string EntityListName { get { return "ProductReviewList"; } set { } }

        [XmlIgnore]
        public static string EntityFactoryName { get { return "ProductReviewFactory"; } set { } }
        #endregion

        #region Static Methods

        /// <summary>
        /// Entry point for building the factory, since the constructor is protected.
        /// </summary>
        internal static ProductReviewFactory CreateFactory(EntityManager manager)
        {
            return new ProductReviewFactory(manager);
        }
        #endregion

        #region Create and Get Methods

        /// <summary>
        /// Subscribes the manager's change and AquireEntityManager handlers before the entity is
        /// returned, so changes made by the caller reach the manager.
        /// </summary>
        public override ProductReview CreateEntity()
        {
            var item = new ProductReview();
            item.PropertyChanging += Manager.WebEntity_PropertyChanging;
            item.PropertyChanged += Manager.WebEntity_PropertyChanged;
            item.AquireEntityManager += Manager.AquireEntityManager;

            return item;
        }

        /// <summary>
        /// Product is the only parent type handled. For a Product parent, its id and the cached
        /// reference are both set through the Product setter.
        /// </summary>
        public override void OnCreateEntityAuto(ProductReview item, WebEntity parent)
        {
            base.OnCreateEntityAuto(item, parent);
            if (parent == null)
                return;

            if (parent is Product)
            {
                item.Product = (Product)parent;
                return;
            }

        }

        public ProductReview GetItem(int? productReviewId)
        {
            // Passes 0 where the overload below passes a connector.
            return GetEntity(0, productReviewId);
        }

        public ProductReview GetItem(DbConnector conn, int? productReviewId)
        {
            return GetEntity(conn, productReviewId);
        }
        #endregion

        #region Manager Properties and Methods

        /// <summary>
        /// Throws InvalidCastException when the manager is not an AdvEntityManager.
        /// </summary>
        public AdvEntityManager AdvEntityManager => (AdvEntityManager)Manager;

        public string Translate(string text)
        {
            // Uses the entity name and the namespace of ProductReview as context for translating
            // the text.
            return Manager.Translate(text, EntityName, typeof(ProductReview).Namespace);
        }
        #endregion
    }
}
