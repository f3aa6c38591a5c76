using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Zalvalin.Basics;
using Zalvalin.Frame;

namespace ElnoZa
{
    /// <summary>
    /// WebEntity class.<br />
    /// Maps to database table: [Production].[ProductModelIllustration].<br />
	/// </summary>
	[Serializable]
	[DataContract]
	public class ProductModelIllustration : WebEntity
	{
        /// <summary>
        /// WebEntity constructor for class ElnoZa.ProductModelIllustration
        /// </summary>
        public ProductModelIllustration() : base()
        {
        }

        // public properties
        /// <summary>
        /// Represents the property ProductModelId.
        /// Maps to database column ProductModelID .
        /// Property ProductModelID - Type int?<br />
        /// </summary>
        /// <returns>int?</returns>
		[DataMember()]
		[FieldGroup("")]
		[FieldName("ProductModelID")]
		[FieldOrder(0)]
		[TypeName("int?")]
		[FieldTypeName("int?")]
        [ForeignEntity("ProductModel")]
		public virtual int? ProductModelId
        {
            get
            {
                return (int?) this["ProductModelID"];
            }
            set
            {
                Add("ProductModelID", value, typeof(int?));
            }
        }
           /// <summary>
           /// Cache for the parent model; setting ProductModelId directly does not clear it.
           /// </summary>
           private ProductModel _ProductModel = null;
        /// <summary>
        /// Represents the property IllustrationId.
        /// Maps to database column IllustrationID .
        /// Property IllustrationID - Type int?<br />
        /// </summary>
        /// <returns>int?</returns>
		[DataMember()]
		[FieldGroup("")]
		[FieldName("IllustrationID")]
		[FieldOrder(0)]
		[TypeName("int?")]
		[FieldTypeName("int?")]
        [ForeignEntity("Illustration")]
		public virtual int? IllustrationId
        {
            get
            {
                return (int?) this["IllustrationID"];
            }
            set
            {
                Add("IllustrationID", value, typeof(int?));
            }
        }
           /// <summary>
           /// Cache for the linked Illustration; setting IllustrationId directly leaves it
           /// unchanged.
           /// </summary>
           private Illustration _Illustration = null;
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
		/// Represents the foreign entity Illustration for ProductModelIllustration.
        /// Property <b>Illustration</b> maps to ElnoZa.ProductModelIllustration.Illustration.<br />
		/// </summary>
		[XmlIgnoreAttribute()]
		[IgnoreDataMember()]
		public virtual Illustration Illustration
		{
			get 
			{
				// Queries only when a key is present and nothing is cached; a null key returns
				// null.
				if (_Illustration == null && IllustrationId.HasValue)
				{
					_Illustration = ((AdvEntityManager) Manager).GetIllustration(IllustrationId);
                
                    // check whether not found					
					if (!_Illustration.ResultInfo.IsValid)
					{
                        // Cleared before throwing so the next access retries instead of returning
                        // the invalid result.
                        _Illustration = null;
                        throw new Exception("wrong/missed constraint from ProductModelIllustration to Illustration.");							
					}
                }
				return _Illustration;
			}
			set
			{
                // Key and cache are set together; null clears the key as well.
                IllustrationId = value == null ? (int?)null : value.IllustrationId;
                _Illustration = value;
			}
		}
		/// <summary>
		/// Represents the foreign entity ProductModel for ProductModelIllustration.
        /// Property <b>ProductModel</b> maps to ElnoZa.ProductModelIllustration.ProductModel.<br />
		/// </summary>
		[XmlIgnoreAttribute()]
		[IgnoreDataMember()]
		public virtual ProductModel ProductModel
		{
			get 
			{
				if (_ProductModel == null && ProductModelId.HasValue)
				{
					// Loaded through the resolved manager, which may be the thread or static
					// manager.
					_ProductModel = ((AdvEntityManager) Manager).GetProductModel(ProductModelId);
                
                    // check whether not found					
					if (!_ProductModel.ResultInfo.IsValid)
					{
                        // The invalid result is dropped before throwing so it is never cached.
                        _ProductModel = null;
                        throw new Exception("wrong/missed constraint from ProductModelIllustration to ProductModel.");							
					}
                }
				return _ProductModel;
			}
			set
			{
                // Copies the parent's key so the stored column matches the cached model.
                ProductModelId = value == null ? (int?)null : value.ProductModelId;
                _ProductModel = value;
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
            // Accepts property names from the factory map when the base does not know the name.
            if (! isRegistered)  isRegistered = AdvEntityManager.Manager.ProductModelIllustrationFactory.Properties.ContainsKey(fieldName);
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
                return ProductModelIllustrationFactory.EntityName;
            }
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
                // A thread manager is only taken when it is an AdvEntityManager, which the
                // navigation getters need.
                if (managerLocal == null && EntityManager.ThreadManager is AdvEntityManager ) managerLocal = EntityManager.ThreadManager;
                if (managerLocal == null ) managerLocal = AdvEntityManager.Manager;
                return managerLocal;
            }
        }
	}
}
