/*
 * Defines ProductDocument, a row linking a product and a document by ProductID and DocumentNode,
 * together with its list type. Each key is a plain value in the base field store. The Product and
 * Document properties load the related entity by that key on first read, cache it, and throw when
 * the lookup result is not valid. Setting a related entity writes its key back, which is how
 * ProductDocumentFactory.OnCreateEntityAuto attaches a new row to a parent Product or Document.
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
    /// ProductDocument object inherits from WebEntity base class
    /// </summary>
    [Serializable]
    [DataContract]
    public class ProductDocument : WebEntity
    {
        
        /// <summary>
        /// Cached Document, filled by the getter or the setter. It is not cleared when DocumentNode
        /// is changed directly.
        /// </summary>
        private Document _Document = null;

        private Product _Product = null;

        /// <summary>
        /// Create instance of <c>ProductDocument</c> class
        /// </summary>
        public ProductDocument(): base()
        {
        }

        #region Public Properties
        /// <summary>
        /// ForeignEntity("Product") marks this column as the key the Product property follows.
        /// Together with DocumentNode, it makes up the factory's Fields key.
        /// </summary>
        [DataMember()]
        [FieldGroup("")]
        [FieldName("ProductID")]
        [FieldOrder(0)]
        [TypeName("int?")]
        [FieldTypeName("int?")]
        [ForeignEntity("Product")]
        public virtual int? ProductId
        {
            get { return (int?)this["ProductID"]; }
            set { this.Add("ProductID", value, typeof(int?)); }
        }

        [DataMember()]
        [FieldGroup("")]
        [FieldName("DocumentNode")]
        [FieldOrder(0)]
        [TypeName("string")]
        [FieldTypeName("string")]
        [ForeignEntity("Document")]
        public virtual string DocumentNode
        {
            get { return (string)this["DocumentNode"]; }
            set { this.Add("DocumentNode", value, typeof(string)); }
        }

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
        /// Gets or sets  the associated <see cref="Document" /> instance
        /// </summary>
        [XmlIgnore]
        [IgnoreDataMember()]
        public virtual Document Document
        {
            get 
            {
                // No lookup happens when DocumentNode is null; the cached field is returned, which
                // is null unless the setter supplied an object.
                if (this._Document == null && DocumentNode != null)
                {
                    this._Document = ((AdvEntityManager)Manager).GetDocument(DocumentNode);
                    // A result whose ResultInfo is not valid is dropped before the throw, so the
                    // next read tries the lookup again instead of returning it.
                    if(!this._Document.ResultInfo.IsValid)
                    {
                        this._Document = null;
                        throw new Exception("wrong/missed constraint from ProductDocument to Document.");
                    }
                }
                return this._Document; 
            }
            // The key is copied from the assigned Document before the object is cached. Assigning
            // null clears both.
            set { this.DocumentNode = value != null ? value.DocumentNode : null; this._Document = value; }
        }
        
        /// <summary>
        /// Gets or sets  the associated <see cref="Product" /> instance
        /// </summary>
        [XmlIgnore]
        [IgnoreDataMember()]
        public virtual Product Product
        {
            get 
            {
                if (this._Product == null && ProductId.HasValue)
                {
                    // Same pattern as Document, keyed on ProductId and loaded with GetProduct.
                    this._Product = ((AdvEntityManager)Manager).GetProduct(ProductId);
                    if(!this._Product.ResultInfo.IsValid)
                    {
                        this._Product = null;
                        throw new Exception("wrong/missed constraint from ProductDocument to Product.");
                    }
                }
                return this._Product; 
            }
            // Assigning a Product whose ProductId is 42 sets this.ProductId to 42 and caches that
            // Product. Assigning null sets ProductId to null, after which
            // ProductDocumentFactory.IsNew reports the row as new.
            set { this.ProductId = value != null ? value.ProductId : null; this._Product = value; }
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
            // Base registrations are checked first, then ProductDocumentFactory.Properties on the
            // static AdvEntityManager.Manager rather than on this entity's Manager.
            bool ck = base.IsRegisteredField(fieldName);

            if (!ck)
                ck = AdvEntityManager.Manager.ProductDocumentFactory.Properties.ContainsKey(fieldName);

            return ck;
        }
        #endregion

        [XmlIgnore]
        [DataMember()]
        public override string EntityName
        {
            get
            {
                return "ProductDocument";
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
                // Falls back from the base manager, to the thread manager when it is an
                // AdvEntityManager, to the static one. The lazy getters cast this result to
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
    /// ProductDocument list
    /// </summary>
    [Serializable]
    [DataContract]
    public class ProductDocumentList : WebEntityList<ProductDocument>
    {
        [XmlIgnore]
        [DataMember()]
        public override string EntityName
        {
            get
            {
                // The list reports the singular entity name, not "ProductDocumentList".
                return "ProductDocument";
            }
            set
            {
                
            }
        }

        public ProductDocumentList(): base() 
        {
            
        }


    }
}
