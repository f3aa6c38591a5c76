/*
 * Represents one row of a product review. Each scalar property reads its value through the indexer
 * and writes it through Add, keyed by the column name. Its attributes record that column, its
 * types and any foreign entity. The Product property loads the referenced Product once through the
 * manager and caches it, and setting Product also sets ProductId. Manager resolves a manager
 * through a chain of fallbacks, and IsRegisteredField falls back to the ProductReviewFactory
 * registry. ProductReviewList is the typed collection of these entities.
 */
using System;
using System.Runtime.Serialization;
using System.Web.Script.Serialization;
using System.Xml.Serialization;
using Zalvalin.Basics;
using Zalvalin.Frame;
using Zalvalin.Frame.Interface;

namespace ElnoZa
{
    [Serializable]
    [DataContract]
    public class ProductReview : WebEntity
    {
        #region Variables

        /// <summary>
        /// Holds the cached Product; null means it has not been loaded yet or there is no
        /// ProductId.
        /// </summary>
        private Product _Product = null;
        #endregion

        #region Constructors and Destructors
        public ProductReview()
        {
        }
        #endregion

        #region Public Properties

        [DataMember]
        [FieldGroup("")]
        [FieldName("ProductReviewID")]
        [FieldOrder(0)]
        [TypeName("int?")]
        [FieldTypeName("int?")]
        [ForeignEntity(null)]
        public virtual int? ProductReviewId
        {
            // Values are stored under the column name "ProductReviewID", not under the property
            // name.
            get { return (int?)this["ProductReviewID"]; }
            // Add receives the column name, the new value and the declared type.
            set { Add("ProductReviewID", value, typeof(int?)); }
        }

        /// <summary>
        /// ForeignEntity("Product") marks this column as the key that the Product property below
        /// resolves.
        /// </summary>
        [DataMember]
        [FieldGroup("")]
        [FieldName("ProductID")]
        [FieldOrder(0)]
        [TypeName("int?")]
        [FieldTypeName("int?")]
        [ForeignEntity("Product")]
        public virtual int? ProductId
        {
            get { return (int?)this["ProductID"]; }
            set { Add("ProductID", value, typeof(int?)); }
        }

        [DataMember]
        [FieldGroup("")]
        [FieldName("ReviewerName")]
        [FieldOrder(0)]
        [TypeName("string")]
        [FieldTypeName("string")]
        [ForeignEntity(null)]
        public virtual string ReviewerName
        {
            get { return (string)this["ReviewerName"]; }
            set { Add("ReviewerName", value, typeof(string)); }
        }

        [DataMember]
        [FieldGroup("")]
        [FieldName("ReviewDate")]
        [FieldOrder(0)]
        [TypeName("DateTime?")]
        [FieldTypeName("DateTime?")]
        [ForeignEntity(null)]
        public virtual DateTime? ReviewDate
        {
            get { return (DateTime?)this["ReviewDate"]; }
            set { Add("ReviewDate", value, typeof(DateTime?)); }
        }

        [DataMember]
        [FieldGroup("")]
        [FieldName("EmailAddress")]
        [FieldOrder(0)]
        [TypeName("string")]
        [FieldTypeName("string")]
        [ForeignEntity(null)]
        public virtual string EmailAddress
        {
            get { return (string)this["EmailAddress"]; }
            set { Add("EmailAddress", value, typeof(string)); }
        }

        [DataMember]
        [FieldGroup("")]
        [FieldName("Rating")]
        [FieldOrder(0)]
        [TypeName("int?")]
        [FieldTypeName("int?")]
        [ForeignEntity(null)]
        public virtual int? Rating
        {
            get { return (int?)this["Rating"]; }
            set { Add("Rating", value, typeof(int?)); }
        }

        [DataMember]
        [FieldGroup("")]
        [FieldName("Comments")]
        [FieldOrder(0)]
        [TypeName("string")]
        [FieldTypeName("string")]
        [ForeignEntity(null)]
        public virtual string Comments
        {
            get { return (string)this["Comments"]; }
            set { Add("Comments", value, typeof(string)); }
        }

        [DataMember]
        [FieldGroup("")]
        [FieldName("ModifiedDate")]
        [FieldOrder(0)]
        [TypeName("DateTime?")]
        [FieldTypeName("DateTime?")]
        [ForeignEntity(null)]
        public virtual DateTime? ModifiedDate
        {
            get { return (DateTime?)this["ModifiedDate"]; }
            set { Add("ModifiedDate", value, typeof(DateTime?)); }
        }
        #endregion

        #region Constraint Properties and Methods

        [XmlIgnore]
        [IgnoreDataMember]
        public virtual Product Product
        {
            get
            {
                // The lookup runs only while nothing is cached and an id exists. Setting ProductId
                // directly does not clear the cache, so after the id changes from 5 to 7, a
                // Product already loaded for 5 is still returned.
                if (_Product == null && ProductId != null)
                {
                    _Product = ((AdvEntityManager)Manager).GetProduct(ProductId);
                    // On an invalid result the cache is cleared before the throw, so every later
                    // read makes the lookup again and throws again.
                    if (!_Product.ResultInfo.IsValid)
                    {
                        _Product = null; // this Constraint doesn't exists. remove reference.
                        throw new Exception("wrong/missed constraint from ProductReview to Product.");
                    }
                }

                return _Product;
            }

            set
            {
                // Assigning null clears ProductId as well as the cache; otherwise the id is copied
                // from the given product.
                ProductId = value?.ProductId;
                _Product = value;
            }
        }
        #endregion

        #region Misc

        /// <summary>
        /// A name that the base does not accept is checked against the factory held by the static
        /// AdvEntityManager.Manager, not against this entity's own Manager.
        /// </summary>
        public override bool IsRegisteredField(string fieldName)
        {
            var ret = base.IsRegisteredField(fieldName);
            if (!ret)
                ret = AdvEntityManager.Manager.ProductReviewFactory.Properties.ContainsKey(fieldName);

            return ret;
        }

        /// <summary>
        /// The setter discards its value; the name matches the one ProductReviewFactory reports.
        /// </summary>
        [XmlIgnore]
        [DataMember]
        public override string EntityName { get { return "ProductReview"; } set { } }

        [IgnoreDataMember]
        [XmlIgnore]
        [ScriptIgnore]
        public override EntityManager Manager
        {
            // The order is: the base manager, then the thread's manager only when it is an
            // AdvEntityManager, then the static AdvEntityManager.Manager. The result can still be
            // null if all three are null.
            get
            {
                var manager = base.Manager;

                if (manager == null && EntityManager.ThreadManager is AdvEntityManager)
                    manager = EntityManager.ThreadManager;

                if (manager == null)
                    manager = AdvEntityManager.Manager;

                return manager;
            }
        }
        #endregion
    }

    /// <summary>
    /// Typed list of ProductReview entities; its EntityName is the same as the item's.
    /// </summary>
    [Serializable]
    [DataContract]
    public class ProductReviewList : WebEntityList<ProductReview>
    {
        [XmlIgnore]
        [DataMember]
        public override string EntityName { get { return "ProductReview"; } set { } }
    }
}
