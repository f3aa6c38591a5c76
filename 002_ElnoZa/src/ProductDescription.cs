/*
 * Defines the ProductDescription entity and its list type. Each scalar property reads and writes
 * the base WebEntity field store under its database column name. The one relation, the
 * ProductModelProductDescriptionCulture list, is loaded on first read through the manager picked
 * by the Manager override, and is then cached in a private field. IsRegisteredField falls back to
 * ProductDescriptionFactory.Properties, which that factory's constructor fills with this entity's
 * four properties.
 */
using System;
using Zalvalin.Basics;
using Zalvalin.Frame;
using ElnoZa;
using System.Xml.Serialization;
using System.Web.Script.Serialization;
using System.Runtime.Serialization;

namespace ElnoZa
{
    /// <summary>
    /// ProductDescription object inherits from WebEntity base class
    /// </summary>
    [Serializable]
    [DataContract]
    public class ProductDescription : WebEntity
    {
        
        /// <summary>
        /// Cache for the related list. It is null until the property getter first runs, and the
        /// getter never leaves it null afterwards.
        /// </summary>
        private ProductModelProductDescriptionCultureList _ProductModelProductDescriptionCultureList = null;

        /// <summary>
        /// Create instance of <c>ProductDescription</c> class
        /// </summary>
        public ProductDescription(): base()
        {
        }

        #region Public Properties
        /// <summary>
        /// Product description identification number. Primary key for ProductDescription records.
        /// </summary>
        [DataMember()]
        [FieldGroup("")]
        [FieldName("ProductDescriptionID")]
        [FieldOrder(0)]
        [TypeName("int?")]
        [FieldTypeName("int?")]
        [ForeignEntity(null)]
        public virtual int? ProductDescriptionId
        {
            // Reads by the column name "ProductDescriptionID", not the property name.
            // ProductDescriptionFactory.IsNew treats a null value here as a new entity.
            get { return (int?)this["ProductDescriptionID"]; }
            set { this.Add("ProductDescriptionID", value, typeof(int?)); }
        }

        [DataMember()]
        [FieldGroup("")]
        [FieldName("Description")]
        [FieldOrder(0)]
        [TypeName("string")]
        [FieldTypeName("string")]
        [ForeignEntity(null)]
        public virtual string Description
        {
            get { return (string)this["Description"]; }
            set { this.Add("Description", value, typeof(string)); }
        }

        /// <summary>
        /// ROWGUIDCOL number uniquely identifying the record. Used to support a merge replication sample.
        /// </summary>
        [DataMember()]
        [FieldGroup("")]
        [FieldName("rowguid")]
        [FieldOrder(0)]
        [TypeName("Guid?")]
        [FieldTypeName("Guid?")]
        [ForeignEntity(null)]
        public virtual Guid? Rowguid
        {
            // The column name is lower-case "rowguid", while the property and the factory's
            // Prop_Rowguid use "Rowguid", so the two must not be swapped.
            get { return (Guid?)this["rowguid"]; }
            set { this.Add("rowguid", value, typeof(Guid?)); }
        }

        /// <summary>
        /// Date and time the record was last updated.
        /// </summary>
        [DataMember()]
        [FieldGroup("")]
        [FieldName("ModifiedDate")]
        [FieldOrder(0)]
        [TypeName("DateTime?")]
        [FieldTypeName("DateTime?")]
        [ForeignEntity(null)]
        public virtual DateTime? ModifiedDate
        {
            get { return (DateTime?)this["ModifiedDate"]; }
            set { this.Add("ModifiedDate", value, typeof(DateTime?)); }
        }

        /// <summary>
        /// ProductModelProductDescriptionCultureList property will be initialized on first request with DB query based on this object field value(s)
        /// and related object will have consraint to this instance.
        /// </summary>
        [XmlIgnore]
        [IgnoreDataMember()]
        public virtual ProductModelProductDescriptionCultureList ProductModelProductDescriptionCultureList
        {
            get
            {
                // Queries only when nothing is cached and the key has a value. The id is passed as
                // the @ProductDescriptionID parameter rather than placed in the SQL text.
                if (this._ProductModelProductDescriptionCultureList == null && this.ProductDescriptionId.HasValue)
                {
                    SqlWhereClause c = new SqlWhereClause("WHERE ProductModelProductDescriptionCulture.ProductDescriptionID = @ProductDescriptionID", new object[] { "@ProductDescriptionID", this.ProductDescriptionId });
                    this._ProductModelProductDescriptionCultureList =
                        ((AdvEntityManager)this.Manager).GetProductModelProductDescriptionCultureList(c);
                }

                // Covers both an entity without an id and a query that returned null, so callers
                // always get a list. Because this empty list is cached, giving the entity an id
                // later does not run the query. For example, a new entity read before saving keeps
                // its empty list after ProductDescriptionId becomes 5.
                if (this._ProductModelProductDescriptionCultureList == null)
                {
                    this._ProductModelProductDescriptionCultureList = new ProductModelProductDescriptionCultureList();
                }
                return this._ProductModelProductDescriptionCultureList;
            }
            // Assigned values are discarded, so the list is obtained only from the getter.
            set
            {   
                
            }
        }
        #endregion

        #region Constructor

        
        #endregion

        #region Methods


        /// <summary>
        /// Check entity "fieldName"
        /// </summary>
        /// <param name="fieldName"></param>
        /// <returns></returns>
        public override bool IsRegisteredField(string fieldName)
        {
            // The base class is asked first. The factory table is searched through the static
            // AdvEntityManager.Manager, not through this entity's Manager.
            bool ck = base.IsRegisteredField(fieldName);

            if (!ck)
                ck = AdvEntityManager.Manager.ProductDescriptionFactory.Properties.ContainsKey(fieldName);

            return ck;
        }
        #endregion

        [XmlIgnore]
        [DataMember()]
        public override string EntityName
        {
            get
            {
                // Constant name; the setter ignores any value, so assignment, including by a
                // serializer, cannot change it.
                return "ProductDescription";
            }
            set
            {
                
            }
        }

        /// <summary>
        /// Returns <c>entity manager object</c> for this entity
        /// </summary>
        [IgnoreDataMember()]
        [XmlIgnore]
        [ScriptIgnore()]
        public override EntityManager Manager
        {
            get
            {
                // Resolution order is the manager stored on the base entity, then the thread's
                // manager only if it is an AdvEntityManager, then the static
                // AdvEntityManager.Manager. With no base manager and a thread manager of another
                // type, the static one is returned. The list getter casts this result to
                // AdvEntityManager.
                EntityManager manager =  base.Manager;

                if (manager == null && EntityManager.ThreadManager is AdvEntityManager)
                    manager = EntityManager.ThreadManager;

                if (manager == null)
                    manager = AdvEntityManager.Manager;

                return manager;
            }
        }

    }

    /// <summary>
    /// ProductDescription list
    /// </summary>
    [Serializable]
    [DataContract]
    public class ProductDescriptionList : WebEntityList<ProductDescription>
    {
        [XmlIgnore]
        [DataMember()]
        public override string EntityName
        {
            get
            {
                // The list reports the singular entity name, not the factory's EntityListName
                // "ProductDescriptionList".
                return "ProductDescription";
            }
            set
            {
                
            }
        }

        public ProductDescriptionList(): base() 
        {
            
        }


    }
}
