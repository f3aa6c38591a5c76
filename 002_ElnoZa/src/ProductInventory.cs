/*
 * Defines ProductInventory, a stock record keyed by product and location that also holds shelf,
 * bin and quantity, together with its list type. Scalar properties read and write the base field
 * store by column name, using the nullable types listed in the factory's Properties entries.
 * Location and Product are loaded lazily by their keys through the manager chosen in the Manager
 * override. Each is cached, and an exception is thrown when the lookup result is not valid.
 * Assigning either one writes its key, which ProductInventoryFactory.OnCreateEntityAuto uses to
 * attach a new record to a parent.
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
    /// ProductInventory object inherits from WebEntity base class
    /// </summary>
    [Serializable]
    [DataContract]
    public class ProductInventory : WebEntity
    {
        
        /// <summary>
        /// Cached Location. It is kept until the Location setter replaces it, even if LocationId is
        /// changed directly.
        /// </summary>
        private Location _Location = null;

        /// <summary>
        /// Cached Product, with the same lifetime rule as the Location cache.
        /// </summary>
        private Product _Product = null;

        /// <summary>
        /// Create instance of <c>ProductInventory</c> class
        /// </summary>
        public ProductInventory(): base()
        {
        }

        #region Public Properties
        /// <summary>
        /// Product identification number. Foreign key to Product.ProductID.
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
            // ProductID is one of the two key columns in ProductInventoryFactory.Fields. A null
            // here also makes that factory's IsNew treat the record as new.
            get { return (int?)this["ProductID"]; }
            set { this.Add("ProductID", value, typeof(int?)); }
        }

        /// <summary>
        /// Inventory location identification number. Foreign key to Location.LocationID.
        /// </summary>
        [DataMember()]
        [FieldGroup("")]
        [FieldName("LocationID")]
        [FieldOrder(0)]
        [TypeName("short?")]
        [FieldTypeName("short?")]
        [ForeignEntity("Location")]
        public virtual short? LocationId
        {
            // Second key column. The short? type limits it to -32768 through 32767, or null.
            get { return (short?)this["LocationID"]; }
            set { this.Add("LocationID", value, typeof(short?)); }
        }

        /// <summary>
        /// Storage compartment within an inventory location.
        /// </summary>
        [DataMember()]
        [FieldGroup("")]
        [FieldName("Shelf")]
        [FieldOrder(0)]
        [TypeName("string")]
        [FieldTypeName("string")]
        [ForeignEntity(null)]
        public virtual string Shelf
        {
            get { return (string)this["Shelf"]; }
            set { this.Add("Shelf", value, typeof(string)); }
        }

        /// <summary>
        /// Storage container on a shelf in an inventory location.
        /// </summary>
        [DataMember()]
        [FieldGroup("")]
        [FieldName("Bin")]
        [FieldOrder(0)]
        [TypeName("byte?")]
        [FieldTypeName("byte?")]
        [ForeignEntity(null)]
        public virtual byte? Bin
        {
            // The byte? type limits Bin to 0 through 255, or null.
            get { return (byte?)this["Bin"]; }
            set { this.Add("Bin", value, typeof(byte?)); }
        }

        /// <summary>
        /// Quantity of products in the inventory location.
        /// </summary>
        [DataMember()]
        [FieldGroup("")]
        [FieldName("Quantity")]
        [FieldOrder(0)]
        [TypeName("short?")]
        [FieldTypeName("short?")]
        [ForeignEntity(null)]
        public virtual short? Quantity
        {
            // No range check is made here, so any short value, including a negative one, is stored
            // as given.
            get { return (short?)this["Quantity"]; }
            set { this.Add("Quantity", value, typeof(short?)); }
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
        /// Gets or sets  the associated <see cref="Location" /> instance
        /// </summary>
        [XmlIgnore]
        [IgnoreDataMember()]
        public virtual Location Location
        {
            get 
            {
                // No query runs when LocationId is null; the cached field is returned, which is
                // null unless the setter supplied an object.
                if (this._Location == null && LocationId.HasValue)
                {
                    this._Location = ((AdvEntityManager)Manager).GetLocation(LocationId);
                    // An invalid lookup result is cleared before the exception, so a later read
                    // retries the lookup instead of returning that result.
                    if(!this._Location.ResultInfo.IsValid)
                    {
                        this._Location = null;
                        throw new Exception("wrong/missed constraint from ProductInventory to Location.");
                    }
                }
                return this._Location; 
            }
            // Assigning a Location whose LocationId is 7 sets this.LocationId to 7 and caches that
            // Location. Assigning null clears both the key and the cache.
            set { this.LocationId = value != null ? value.LocationId : null; this._Location = value; }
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
                    // Same lazy pattern as Location, keyed on ProductId and loaded with
                    // GetProduct.
                    this._Product = ((AdvEntityManager)Manager).GetProduct(ProductId);
                    if(!this._Product.ResultInfo.IsValid)
                    {
                        this._Product = null;
                        throw new Exception("wrong/missed constraint from ProductInventory to Product.");
                    }
                }
                return this._Product; 
            }
            // The key is written before the object is cached, so ProductId and the cached Product
            // stay in step whenever they are set through this property.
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
            // The base class is checked first, then ProductInventoryFactory.Properties on the
            // static AdvEntityManager.Manager rather than on this entity's Manager.
            bool ck = base.IsRegisteredField(fieldName);

            if (!ck)
                ck = AdvEntityManager.Manager.ProductInventoryFactory.Properties.ContainsKey(fieldName);

            return ck;
        }
        #endregion

        [XmlIgnore]
        [DataMember()]
        public override string EntityName
        {
            get
            {
                return "ProductInventory";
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
                // If the base manager is null and the thread manager is an AdvEntityManager, the
                // thread manager is returned. If both are null, the static
                // AdvEntityManager.Manager is returned. Location and Product depend on this result
                // being an AdvEntityManager.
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
    /// ProductInventory list
    /// </summary>
    [Serializable]
    [DataContract]
    public class ProductInventoryList : WebEntityList<ProductInventory>
    {
        [XmlIgnore]
        [DataMember()]
        public override string EntityName
        {
            get
            {
                // The list reports the singular entity name, not the factory's EntityListName
                // "ProductInventoryList".
                return "ProductInventory";
            }
            set
            {
                
            }
        }

        public ProductInventoryList(): base() 
        {
            
        }


    }
}
