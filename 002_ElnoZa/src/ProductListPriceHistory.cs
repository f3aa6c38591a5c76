using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Zalvalin.Basics;
using Zalvalin.Frame;

namespace ElnoZa
{
    /// <summary>
    /// WebEntity class.<br />
    /// Maps to database table: [Production].[ProductListPriceHistory].<br />
	/// </summary>
	[Serializable]
	[DataContract]
	public class ProductListPriceHistory : WebEntity
	{
        /// <summary>
        /// WebEntity constructor for class ElnoZa.ProductListPriceHistory
        /// </summary>
        public ProductListPriceHistory() : base()
        {
        }

        // public properties
        /// <summary>
        /// Represents the property ProductId.
        /// Maps to database column ProductID .
        /// Property ProductID - Type int?<br />
        /// </summary>
        /// <returns>int?</returns>
		[DataMember()]
		[FieldGroup("")]
		[FieldName("ProductID")]
		[FieldOrder(0)]
		[TypeName("int?")]
		[FieldTypeName("int?")]
        [ForeignEntity("Product")]
		public virtual int? ProductId
        {
            get
            {
                // The indexer value is cast straight to int?, so a value stored under "ProductID"
                // with another boxed type throws InvalidCastException here.
                return (int?) this["ProductID"];
            }
            set
            {
                // Stores under the column name "ProductID", not the property name; the getter and
                // the factory's Fields key list read the same key.
                Add("ProductID", value, typeof(int?));
            }
        }
           /// <summary>
           /// Cache for the lazily loaded Product; it is not cleared when ProductId is set
           /// directly, so it can go stale until the Product setter runs.
           /// </summary>
           private Product _Product = null;
        /// <summary>
        /// Represents the property StartDate.
        /// Maps to database column StartDate .
        /// Property StartDate - Type DateTime?<br />
        /// </summary>
        /// <returns>DateTime?</returns>
		[DataMember()]
		[FieldGroup("")]
		[FieldName("StartDate")]
		[FieldOrder(0)]
		[TypeName("DateTime?")]
		[FieldTypeName("DateTime?")]
        [ForeignEntity(null)]
		public virtual DateTime? StartDate
        {
            get
            {
                return (DateTime?) this["StartDate"];
            }
            set
            {
                Add("StartDate", value, typeof(DateTime?));
            }
        }   
        /// <summary>
        /// Represents the property EndDate.
        /// Maps to database column EndDate .
        /// Property EndDate - Type DateTime?<br />
        /// </summary>
        /// <returns>DateTime?</returns>
		[DataMember()]
		[FieldGroup("")]
		[FieldName("EndDate")]
		[FieldOrder(0)]
		[TypeName("DateTime?")]
		[FieldTypeName("DateTime?")]
        [ForeignEntity(null)]
		public virtual DateTime? EndDate
        {
            get
            {
                return (DateTime?) this["EndDate"];
            }
            set
            {
                Add("EndDate", value, typeof(DateTime?));
            }
        }   
        /// <summary>
        /// Represents the property ListPrice.
        /// Maps to database column ListPrice .
        /// Property ListPrice - Type decimal?<br />
        /// </summary>
        /// <returns>decimal?</returns>
		[DataMember()]
		[FieldGroup("")]
		[FieldName("ListPrice")]
		[FieldOrder(0)]
		[TypeName("decimal?")]
		[FieldTypeName("decimal?")]
        [ForeignEntity(null)]
		public virtual decimal? ListPrice
        {
            get
            {
                return (decimal?) this["ListPrice"];
            }
            set
            {
                Add("ListPrice", value, typeof(decimal?));
            }
        }   
        /// <summary>
        /// Represents the property ModifiedDate.
        /// Maps to database column ModifiedDate .
        /// Property ModifiedDate - Type DateTime?<br />
        /// </summary>
        /// <returns>DateTime?</returns>
		[DataMember()]
		[FieldGroup("")]
		[FieldName("ModifiedDate")]
		[FieldOrder(0)]
		[TypeName("DateTime?")]
		[FieldTypeName("DateTime?")]
        [ForeignEntity(null)]
		public virtual DateTime? ModifiedDate
        {
            get
            {
                return (DateTime?) this["ModifiedDate"];
            }
            set
            {
                Add("ModifiedDate", value, typeof(DateTime?));
            }
        }   		

		/// <summary>
		/// Represents the foreign entity Product for ProductListPriceHistory.
        /// Property <b>Product</b> maps to ElnoZa.ProductListPriceHistory.Product.<br />
		/// </summary>
		[XmlIgnoreAttribute()]
		[IgnoreDataMember()]
		public virtual Product Product
		{
			get 
			{
				// Loads only once and only when a key is present; with a null ProductId the getter
				// returns null and no query runs.
				if (_Product == null && ProductId.HasValue)
				{
					// Uses the Manager property, which falls back to the thread manager or the
					// static manager, so the lookup may run on a shared manager.
					_Product = ((AdvEntityManager) Manager).GetProduct(ProductId);
                
                    // check whether not found					
					if (!_Product.ResultInfo.IsValid)
					{
                        // The cache is cleared before throwing so a later access retries the
                        // lookup instead of returning the invalid record.
                        _Product = null;
                        throw new Exception("wrong/missed constraint from ProductListPriceHistory to Product.");							
					}
                }
				return _Product;
			}
			set
			{
                // The key is set first so the stored column and the cached entity agree; assigning
                // null clears both.
                ProductId = value == null ? (int?)null : value.ProductId;
                _Product = value;
			}
		}

        /// <summary>
        /// Returns whether the given field is an existing entity field.
        /// </summary>
        /// <returns>
        /// Returns whether the given parameter <i>fieldName</i> is an existing entity field.
        /// </returns>
        /// <param name="fieldName">The name of the field to check.</param>
        public override bool IsRegisteredField(string fieldName)
        {
            bool isRegistered = base.IsRegisteredField(fieldName);
            // Falls back to the factory's property map, so property names such as "ProductId" also
            // count, besides whatever the base accepts.
            if (! isRegistered)  isRegistered = AdvEntityManager.Manager.ProductListPriceHistoryFactory.Properties.ContainsKey(fieldName);
            return isRegistered;
        }
        /// <summary>
        /// Gets the name of the entity.
        /// </summary>
        [XmlIgnoreAttribute()]
        [DataMember()]
        public override string EntityName
        {
            get
            {
                return ProductListPriceHistoryFactory.EntityName;
            }
            // Assignments are ignored; the name always comes from the factory, and the setter
            // exists only so serialization can write the member.
            set
            {
            }
        }
        /// <summary>
        /// Gets the entity manager.
        /// </summary>
        /// <remarks>
        /// If not initialized one of the following routines is used:<br />
        /// Duplicates the assigned <i>ThreadManager</i>, or uses the static property <i>Manager</i>.<br />
        /// </remarks>		
        [IgnoreDataMember()]
        [XmlIgnoreAttribute()]
        [System.Web.Script.Serialization.ScriptIgnore]
        public override EntityManager Manager
        {     
            get
            {
                EntityManager managerLocal = base.Manager;
                // A thread manager is only taken when it is an AdvEntityManager, because callers
                // cast Manager to that type.
                if (managerLocal == null && EntityManager.ThreadManager is AdvEntityManager ) managerLocal = EntityManager.ThreadManager;
                // Last resort is the static manager, so Manager is never null unless that is null
                // too.
                if (managerLocal == null ) managerLocal = AdvEntityManager.Manager;
                return managerLocal;
            }
        }
	}
}
