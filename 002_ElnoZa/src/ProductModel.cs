using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Zalvalin.Basics;
using Zalvalin.Frame;

namespace ElnoZa
{
    /// <summary>
    /// WebEntity class.<br />
    /// Maps to database table: [Production].[ProductModel].<br />
	/// </summary>
	[Serializable]
	[DataContract]
	public class ProductModel : WebEntity
	{
        /// <summary>
        /// WebEntity constructor for class ElnoZa.ProductModel
        /// </summary>
        public ProductModel() : base()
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
        [ForeignEntity(null)]
		public virtual int? ProductModelId
        {
            get
            {
                // Cast from the indexer; a value of another boxed type under "ProductModelID"
                // throws here.
                return (int?) this["ProductModelID"];
            }
            set
            {
                Add("ProductModelID", value, typeof(int?));
            }
        }   
        /// <summary>
        /// Represents the property Name.
        /// Maps to database column Name .
        /// Property Name - Type string<br />
        /// </summary>
        /// <returns>string</returns>
		[DataMember()]
		[FieldGroup("")]
		[FieldName("Name")]
		[FieldOrder(0)]
		[TypeName("string")]
		[FieldTypeName("string")]
        [ForeignEntity(null)]
		public virtual string Name
        {
            get
            {
                return (string) this["Name"];
            }
            set
            {
                Add("Name", value, typeof(string));
            }
        }   
        /// <summary>
        /// Represents the property CatalogDescription.
        /// Maps to database column CatalogDescription .
        /// Property CatalogDescription - Type string<br />
        /// </summary>
        /// <returns>string</returns>
		[DataMember()]
		[FieldGroup("")]
		[FieldName("CatalogDescription")]
		[FieldOrder(0)]
		[TypeName("string")]
		[FieldTypeName("string")]
        [ForeignEntity(null)]
		public virtual string CatalogDescription
        {
            get
            {
                return (string) this["CatalogDescription"];
            }
            set
            {
                Add("CatalogDescription", value, typeof(string));
            }
        }   
        /// <summary>
        /// Represents the property Instructions.
        /// Maps to database column Instructions .
        /// Property Instructions - Type string<br />
        /// </summary>
        /// <returns>string</returns>
		[DataMember()]
		[FieldGroup("")]
		[FieldName("Instructions")]
		[FieldOrder(0)]
		[TypeName("string")]
		[FieldTypeName("string")]
        [ForeignEntity(null)]
		public virtual string Instructions
        {
            get
            {
                return (string) this["Instructions"];
            }
            set
            {
                Add("Instructions", value, typeof(string));
            }
        }   
        /// <summary>
        /// Represents the property Rowguid.
        /// Maps to database column rowguid .
        /// Property rowguid - Type Guid?<br />
        /// </summary>
        /// <returns>Guid?</returns>
		[DataMember()]
		[FieldGroup("")]
		[FieldName("rowguid")]
		[FieldOrder(0)]
		[TypeName("Guid?")]
		[FieldTypeName("Guid?")]
        [ForeignEntity(null)]
		public virtual Guid? Rowguid
        {
            get
            {
                // The column name is lower case "rowguid"; the key must match it exactly, while
                // the property is named Rowguid.
                return (Guid?) this["rowguid"];
            }
            set
            {
                Add("rowguid", value, typeof(Guid?));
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
		/// Represents the foreign entity list for the property ProductList. 
        /// Property <b>ProductList</b> maps to [ElnoZa.ProductModel.ProductList] [1:*] foreign entity of type [ElnoZa.Product]. <br />
		/// </summary>
		[XmlIgnore()]
		[IgnoreDataMember()]
		public virtual ProductList ProductList
		{
			get
			{
				// Loads the products only when this model has a key; an unsaved model gets an
				// empty list instead.
				if (_ProductList == null && ProductModelId.HasValue )
                {
                    // lazy load, first time access
                    SqlWhereClause whereClause = new SqlWhereClause("WHERE Product.ProductModelID = @ProductModelID",
                        new object[]{"@ProductModelID", ProductModelId});

					_ProductList = ((AdvEntityManager) Manager).GetProductList(whereClause);
				}
				// create new list
				if (_ProductList == null)
				{
					_ProductList = new ProductList();
				}
				return _ProductList;
			}
			// Ignored setter; the list can only be filled through the getter, and the cache stays
			// even if ProductModelId later changes.
			set
			{
			}
		}
		/// <summary>
		/// Represents the foreign entity list for the property ProductModelIllustrationList. 
        /// Property <b>ProductModelIllustrationList</b> maps to [ElnoZa.ProductModel.ProductModelIllustrationList] [1:*] foreign entity of type [ElnoZa.ProductModelIllustration]. <br />
		/// </summary>
		[XmlIgnore()]
		[IgnoreDataMember()]
		public virtual ProductModelIllustrationList ProductModelIllustrationList
		{
			get
			{
				// Same lazy pattern as ProductList: one query on first access, and only when the
				// key is set.
				if (_ProductModelIllustrationList == null && ProductModelId.HasValue )
                {
                    // lazy load, first time access
                    SqlWhereClause whereClause = new SqlWhereClause("WHERE ProductModelIllustration.ProductModelID = @ProductModelID",
                        new object[]{"@ProductModelID", ProductModelId});

					_ProductModelIllustrationList = ((AdvEntityManager) Manager).GetProductModelIllustrationList(whereClause);
				}
				// create new list
				if (_ProductModelIllustrationList == null)
				{
					_ProductModelIllustrationList = new ProductModelIllustrationList();
				}
				return _ProductModelIllustrationList;
			}
			set
			{
			}
		}
		/// <summary>
		/// Represents the foreign entity list for the property ProductModelProductDescriptionCultureList. 
        /// Property <b>ProductModelProductDescriptionCultureList</b> maps to [ElnoZa.ProductModel.ProductModelProductDescriptionCultureList] [1:*] foreign entity of type [ElnoZa.ProductModelProductDescriptionCulture]. <br />
		/// </summary>
		[XmlIgnore()]
		[IgnoreDataMember()]
		public virtual ProductModelProductDescriptionCultureList ProductModelProductDescriptionCultureList
		{
			get
			{
				// Same lazy pattern; the cached list keeps the rows of the key at first access.
				if (_ProductModelProductDescriptionCultureList == null && ProductModelId.HasValue )
                {
                    // lazy load, first time access
                    SqlWhereClause whereClause = new SqlWhereClause("WHERE ProductModelProductDescriptionCulture.ProductModelID = @ProductModelID",
                        new object[]{"@ProductModelID", ProductModelId});

					_ProductModelProductDescriptionCultureList = ((AdvEntityManager) Manager).GetProductModelProductDescriptionCultureList(whereClause);
				}
				// create new list
				if (_ProductModelProductDescriptionCultureList == null)
				{
					_ProductModelProductDescriptionCultureList = new ProductModelProductDescriptionCultureList();
				}
				return _ProductModelProductDescriptionCultureList;
			}
			set
			{
			}
		}
       /// <summary>
       /// These caches are not serialized, so a deserialized model reloads its child lists on first
       /// access.
       /// </summary>
       private ProductList _ProductList = null;
       private ProductModelIllustrationList _ProductModelIllustrationList = null;
       private ProductModelProductDescriptionCultureList _ProductModelProductDescriptionCultureList = null;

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
            // Property names from the factory map are accepted as well as whatever the base
            // recognises.
            if (! isRegistered)  isRegistered = AdvEntityManager.Manager.ProductModelFactory.Properties.ContainsKey(fieldName);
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
                return ProductModelFactory.EntityName;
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
                // Only an AdvEntityManager thread manager is taken, since the child list getters
                // cast Manager to that type.
                if (managerLocal == null && EntityManager.ThreadManager is AdvEntityManager ) managerLocal = EntityManager.ThreadManager;
                if (managerLocal == null ) managerLocal = AdvEntityManager.Manager;
                return managerLocal;
            }
        }
	}
}
