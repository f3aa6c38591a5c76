/*
 * Maps one row of Production.ProductCostHistory, keyed by product and start date, to an entity
 * whose column values sit in the base class's keyed store. Scalar properties read and write that
 * store by column name. The Product property lazily fetches the referenced product through the
 * entity manager and caches it. Assigning a Product writes its id back into ProductId, keeping the
 * navigation object and the foreign key in step. The manager is resolved by a three-step fallback.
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
	public class ProductCostHistory: WebEntity
    {
        #region Fields

        /// <summary>
        /// Cached referenced product, set either by the Product setter or on the first read.
        /// </summary>
        Product _Product = null;


        #endregion



		#region Constructor

        public ProductCostHistory() : base()
        {
		}		

		#endregion



        #region Public Properties


        /// <summary>
        /// ForeignEntityAttribute names Product, marking ProductID as the column that links to that
        /// entity.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]		
		[Zalvalin.Frame.FieldGroupAttribute("")]
		[Zalvalin.Frame.FieldNameAttribute("ProductID")]		
		[Zalvalin.Frame.FieldOrderAttribute(0)]		
		[Zalvalin.Frame.TypeNameAttribute("int?")]		
		[Zalvalin.Frame.FieldTypeNameAttribute("int?")]		
		[Zalvalin.Frame.ForeignEntityAttribute("Product")]
		public virtual int? ProductId
		{
			get { return (int?)this["ProductID"]; }
			set { Add("ProductID", value, typeof(int?));}
		}

		[System.Runtime.Serialization.DataMemberAttribute()]		
		[Zalvalin.Frame.FieldGroupAttribute("")]
		[Zalvalin.Frame.FieldNameAttribute("StartDate")]		
		[Zalvalin.Frame.FieldOrderAttribute(0)]		
		[Zalvalin.Frame.TypeNameAttribute("DateTime?")]		
		[Zalvalin.Frame.FieldTypeNameAttribute("DateTime?")]		
		[Zalvalin.Frame.ForeignEntityAttribute(null)]
		public virtual DateTime? StartDate
		{
			get { return (DateTime?)this["StartDate"]; }
			set { Add("StartDate", value, typeof(DateTime?));}
		}

		[System.Runtime.Serialization.DataMemberAttribute()]		
		[Zalvalin.Frame.FieldGroupAttribute("")]
		[Zalvalin.Frame.FieldNameAttribute("EndDate")]		
		[Zalvalin.Frame.FieldOrderAttribute(0)]		
		[Zalvalin.Frame.TypeNameAttribute("DateTime?")]		
		[Zalvalin.Frame.FieldTypeNameAttribute("DateTime?")]		
		[Zalvalin.Frame.ForeignEntityAttribute(null)]
		public virtual DateTime? EndDate
		{
			get { return (DateTime?)this["EndDate"]; }
			set { Add("EndDate", value, typeof(DateTime?));}
		}

		[System.Runtime.Serialization.DataMemberAttribute()]		
		[Zalvalin.Frame.FieldGroupAttribute("")]
		[Zalvalin.Frame.FieldNameAttribute("StandardCost")]		
		[Zalvalin.Frame.FieldOrderAttribute(0)]		
		[Zalvalin.Frame.TypeNameAttribute("decimal?")]		
		[Zalvalin.Frame.FieldTypeNameAttribute("decimal?")]		
		[Zalvalin.Frame.ForeignEntityAttribute(null)]
		public virtual decimal? StandardCost
		{
			get { return (decimal?)this["StandardCost"]; }
			set { Add("StandardCost", value, typeof(decimal?));}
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
        public virtual Product Product 
        {
            get
            {
                // Fetches only when nothing is cached and ProductId is set. With ProductId null,
                // the getter returns null without asking the manager.
                if (_Product == null && ProductId != null)
                {
                    _Product = ((AdvEntityManager)Manager).GetProduct(ProductId);
                    // An invalid result is cleared before the throw. The next read therefore
                    // repeats the lookup instead of returning the invalid product.
                    if (! _Product.ResultInfo.IsValid)
                    {
                        _Product = null;
                        throw new Exception("wrong/missed constraint from ProductCostHistory to Product.");
                    }
                }
                
                return _Product;
            }
            set
            {
                // The key is written before the cache. Assigning null clears both, so a later read
                // finds ProductId null and returns null.
                ProductId = value == null? null : value.ProductId;
                _Product = value;
            }
        }


        #endregion

        #region Public Methods

		public override bool IsRegisteredField(string fieldName)
        {
            bool flag = base.IsRegisteredField(fieldName);
            if (!flag)
                flag = AdvEntityManager.Manager.ProductCostHistoryFactory.Properties.ContainsKey(fieldName);
            return flag;
        }

        #endregion
    

		#region Overrides

        [System.Xml.Serialization.XmlIgnore()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public override string EntityName
        {
            get { return "ProductCostHistory";}
            set { }
        }


        [System.Runtime.Serialization.IgnoreDataMember()]
        [System.Xml.Serialization.XmlIgnore()]
        [System.Web.Script.Serialization.ScriptIgnore()]
        public override EntityManager Manager
        {
            get {
                        // Order: own manager, then the thread's manager only if it is an
                        // AdvEntityManager, then the global one. The Product getter casts
                        // whichever is chosen to AdvEntityManager.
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
