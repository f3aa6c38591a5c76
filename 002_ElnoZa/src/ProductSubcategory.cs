/*
 * Represents one product subcategory row. Scalar properties are stored under column names through
 * the indexer and Add. ProductCategory lazily loads and caches the parent category from
 * ProductCategoryId, throwing if the manager's result is invalid. ProductList is a read-only
 * collection loaded on first read with a parameterized query on the product table. It is filtered
 * by this subcategory's id and cached afterwards. Manager falls back from the base manager to the
 * thread manager and then to the static AdvEntityManager.Manager.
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
    public class ProductSubcategory : WebEntity
    {
        #region Variables

        /// <summary>
        /// Caches for the parent category and for the child products; each is filled on first read.
        /// </summary>
        private ProductCategory _ProductCategory = null;
        private ProductList _ProductList = null;
        #endregion

        #region Constructors and Destructors
        public ProductSubcategory()
        {
        }
        #endregion

        #region Public Properties

        [DataMember]
        [FieldGroup("")]
        [FieldName("ProductSubcategoryID")]
        [FieldOrder(0)]
        [TypeName("int?")]
        [FieldTypeName("int?")]
        [ForeignEntity(null)]
        public virtual int? ProductSubcategoryId
        {
            // Values are stored under "ProductSubcategoryID", the column name, not the property
            // name.
            get { return (int?)this["ProductSubcategoryID"]; }
            set { Add("ProductSubcategoryID", value, typeof(int?)); }
        }

        [DataMember]
        [FieldGroup("")]
        [FieldName("ProductCategoryID")]
        [FieldOrder(0)]
        [TypeName("int?")]
        [FieldTypeName("int?")]
        [ForeignEntity("ProductCategory")]
        public virtual int? ProductCategoryId
        {
            get { return (int?)this["ProductCategoryID"]; }
            set { Add("ProductCategoryID", value, typeof(int?)); }
        }

        [DataMember]
        [FieldGroup("")]
        [FieldName("Name")]
        [FieldOrder(0)]
        [TypeName("string")]
        [FieldTypeName("string")]
        [ForeignEntity(null)]
        public virtual string Name
        {
            get { return (string)this["Name"]; }
            set { Add("Name", value, typeof(string)); }
        }

        /// <summary>
        /// The column name is lowercase "rowguid", which differs in case from the property name
        /// Rowguid.
        /// </summary>
        [DataMember]
        [FieldGroup("")]
        [FieldName("rowguid")]
        [FieldOrder(0)]
        [TypeName("Guid?")]
        [FieldTypeName("Guid?")]
        [ForeignEntity(null)]
        public virtual Guid? Rowguid
        {
            get { return (Guid?)this["rowguid"]; }
            set { Add("rowguid", value, typeof(Guid?)); }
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
        public virtual ProductCategory ProductCategory
        {
            get
            {
                // The category is loaded only while nothing is cached and ProductCategoryId has a
                // value. A later change to ProductCategoryId alone leaves the cached category in
                // place.
                if (_ProductCategory == null && ProductCategoryId != null)
                {
                    _ProductCategory = ((AdvEntityManager)Manager).GetProductCategory(ProductCategoryId);
                    // On an invalid result the cache is reset before throwing, so each later read
                    // retries the lookup.
                    if (!_ProductCategory.ResultInfo.IsValid)
                    {
                        _ProductCategory = null; // this Constraint doesn't exists. remove reference.
                        throw new Exception("wrong/missed constraint from ProductSubcategory to ProductCategory.");
                    }
                }

                return _ProductCategory;
            }

            set
            {
                // Copies the category's id, or null for a null category, so the id and the cached
                // reference agree.
                ProductCategoryId = value?.ProductCategoryId;
                _ProductCategory = value;
            }
        }
        #endregion

        #region Auto Classes

        [XmlIgnore]
        [IgnoreDataMember]
        public virtual ProductList ProductList
        {
            get
            {
                if (_ProductList == null && ProductSubcategoryId != null)
                {
                    // The id is bound as the parameter @ProductSubcategoryID rather than being
                    // placed into the SQL text.
                    var whereClause = new SqlWhereClause("WHERE Product.ProductSubcategoryID = @ProductSubcategoryID","@ProductSubcategoryID",ProductSubcategoryId);
                    _ProductList = ((AdvEntityManager)Manager).GetProductList(whereClause);
                }

                // The getter never returns null. With no ProductSubcategoryId an empty list is
                // created and cached, so assigning an id afterwards does not trigger a load on
                // later reads.
                if (_ProductList == null)
                {
                    _ProductList = new ProductList();
                }

                return _ProductList;
            }

            // Assignments are ignored; the list can only come from the query above.
            set
            {
                // Nothing to do, Cannot Write in Auto Classes.
            }
        }

        #endregion

        #region Misc

        /// <summary>
        /// A name the base rejects is looked up in the ProductSubcategoryFactory registry on the
        /// static AdvEntityManager.Manager.
        /// </summary>
        public override bool IsRegisteredField(string fieldName)
        {
            var ret = base.IsRegisteredField(fieldName);
            if (!ret)
                ret = AdvEntityManager.Manager.ProductSubcategoryFactory.Properties.ContainsKey(fieldName);

            return ret;
        }

        [XmlIgnore]
        [DataMember]
        public override string EntityName { get { return "ProductSubcategory"; } set { } }

        /// <summary>
        /// A thread manager is used only when it is an AdvEntityManager, since the getters above
        /// cast Manager to that type.
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        [ScriptIgnore]
        public override EntityManager Manager
        {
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
    /// Typed collection of ProductSubcategory entities, using the same EntityName as its items.
    /// </summary>
    [Serializable]
    [DataContract]
    public class ProductSubcategoryList : WebEntityList<ProductSubcategory>
    {
        [XmlIgnore]
        [DataMember]
        public override string EntityName { get { return "ProductSubcategory"; } set { } }
    }
}
