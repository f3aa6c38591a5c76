/*
 * Maps one row of the Production.ProductCategory table to an entity whose column values sit in the
 * base class's keyed store, read through the indexer and written with Add. Four nullable
 * properties wrap that store. A subcategory list is loaded lazily through the entity manager with
 * a parameterized WHERE clause on ProductCategoryID. The manager comes from a fallback chain, and
 * the loader casts it to AdvEntityManager.
 */
using System; 
using System.Security; 
using Zalvalin.Basics; 
using Zalvalin.Frame; 
using Zalvalin.Handling; 
using System.Runtime.Serialization;  
using System.Web.Script.Serialization; 

namespace ElnoZa
{ 
    [Serializable]
	[System.Runtime.Serialization.DataContractAttribute]
	public class ProductCategory: WebEntity
    {
        #region Fields

        /// <summary>
        /// Cache for the subcategory list: filled on the first read of ProductSubcategoryList and
        /// returned as is afterwards.
        /// </summary>
        ProductSubcategoryList _ProductSubcategoryList = null;


        #endregion



		#region Constructor

        public ProductCategory() : base()
        {
		}		

		#endregion



        #region Public Properties


        /// <summary>
        /// The attributes tie this property to column ProductCategoryID. The getter's cast gives
        /// null when the stored value is null, and the setter stores the value with its declared
        /// type.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]		
		[Zalvalin.Frame.FieldGroupAttribute("")]
		[Zalvalin.Frame.FieldNameAttribute("ProductCategoryID")]		
		[Zalvalin.Frame.FieldOrderAttribute(0)]		
		[Zalvalin.Frame.TypeNameAttribute("int?")]		
		[Zalvalin.Frame.FieldTypeNameAttribute("int?")]		
		[Zalvalin.Frame.ForeignEntityAttribute(null)]
		public virtual int? ProductCategoryId
		{
			get { return (int?)this["ProductCategoryID"]; }
			set { Add("ProductCategoryID", value, typeof(int?));}
		}

		[System.Runtime.Serialization.DataMemberAttribute()]		
		[Zalvalin.Frame.FieldGroupAttribute("")]
		[Zalvalin.Frame.FieldNameAttribute("Name")]		
		[Zalvalin.Frame.FieldOrderAttribute(0)]		
		[Zalvalin.Frame.TypeNameAttribute("string")]		
		[Zalvalin.Frame.FieldTypeNameAttribute("string")]		
		[Zalvalin.Frame.ForeignEntityAttribute(null)]
		public virtual string Name
		{
			get { return (string)this["Name"]; }
			set { Add("Name", value, typeof(string));}
		}

		/// <summary>
		/// The property is named Rowguid, but the store key is the column spelling, lowercase
		/// rowguid.
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute()]		
		[Zalvalin.Frame.FieldGroupAttribute("")]
		[Zalvalin.Frame.FieldNameAttribute("rowguid")]		
		[Zalvalin.Frame.FieldOrderAttribute(0)]		
		[Zalvalin.Frame.TypeNameAttribute("Guid?")]		
		[Zalvalin.Frame.FieldTypeNameAttribute("Guid?")]		
		[Zalvalin.Frame.ForeignEntityAttribute(null)]
		public virtual Guid? Rowguid
		{
			get { return (Guid?)this["rowguid"]; }
			set { Add("rowguid", value, typeof(Guid?));}
		}

		[System.Runtime.Serialization.DataMemberAttribute()]		
		[Zalvalin.Frame.FieldGroupAttribute("")]
		[Zalvalin.Frame.FieldNameAttribute("ModifiedDate")]		
		[Zalvalin.Frame.FieldOrderAttribute(0)]		
		[Zalvalin.Frame.TypeNameAttribute("DateTime?")]		
		[Zalvalin.Frame.FieldTypeNameAttribute("DateTime?")]		
		[Zalvalin.Frame.ForeignEntityAttribute(null)]
		public virtual DateTime? ModifiedDate
		{
			get { return (DateTime?)this["ModifiedDate"]; }
			set { Add("ModifiedDate", value, typeof(DateTime?));}
		}

        #endregion

        #region Virtual Properties

		[System.Xml.Serialization.XmlIgnore()]
        [IgnoreDataMember()]
        public virtual ProductSubcategoryList ProductSubcategoryList
        {
            get
            {
                // Loads only when nothing is cached and the key is set. For example, with
                // ProductCategoryId 4 the query binds @ProductCategoryID to 4.
                if (_ProductSubcategoryList == null && ProductCategoryId != null)
                {
                    SqlWhereClause sqlWhere = new SqlWhereClause(
                        "WHERE ProductSubcategory.ProductCategoryID = @ProductCategoryID",
                        new object[] {"@ProductCategoryID", ProductCategoryId});
                    _ProductSubcategoryList = ((AdvEntityManager)Manager).GetProductSubcategoryList(sqlWhere);
                }

                // A null key or a null result caches an empty list instead. A later assignment to
                // ProductCategoryId then no longer causes this getter to load.
                if (_ProductSubcategoryList == null)
                {
                    _ProductSubcategoryList = new ProductSubcategoryList();
				}
            
                return _ProductSubcategoryList;
            }
            // Assignments are discarded, so the list comes only from the lazy load or the empty
            // fallback.
            set { }
        }



        #endregion

        #region Public Methods

		/// <summary>
		/// Accepts a name known to the base entity or registered in the factory's property table.
		/// The fallback goes through the global AdvEntityManager.Manager, not this instance's
		/// Manager.
		/// </summary>
		public override bool IsRegisteredField(string fieldName)
        {
            bool flag = base.IsRegisteredField(fieldName);
            if (!flag)
                flag = AdvEntityManager.Manager.ProductCategoryFactory.Properties.ContainsKey(fieldName);
            return flag;
        }

        #endregion
    

		#region Overrides

        [System.Xml.Serialization.XmlIgnore()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public override string EntityName
        {
            get { return "ProductCategory";}
            set { }
        }


        [System.Runtime.Serialization.IgnoreDataMember()]
        [System.Xml.Serialization.XmlIgnore()]
        [System.Web.Script.Serialization.ScriptIgnore()]
        public override EntityManager Manager
        {
            // Order: the entity's own manager, then the thread's manager if it is an
            // AdvEntityManager, then the global one. A thread manager of another type is skipped.
            get {
                        EntityManager manager = base.Manager;
						if (manager == null && EntityManager.ThreadManager is AdvEntityManager)
							manager = EntityManager.ThreadManager;
						if (manager == null)
							manager = AdvEntityManager.Manager;
                        return manager;
                    }
        }

        #endregion
    } 
} 
