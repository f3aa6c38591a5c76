using System;
using System.Data;
using System.Xml.Serialization;
using Zalvalin.Basics;
using Zalvalin.Frame;
namespace ElnoZa
{   
    /// <summary>
    /// Entity management class for ProductListPriceHistory.<br />
    /// Maps to database table: [Production].[ProductListPriceHistory].
    /// </summary>
    public class ProductListPriceHistoryFactory : WebEntityFactory<ProductListPriceHistory, ProductListPriceHistoryList> 
    {
		// names of properties
        public static string Prop_ProductId = "ProductId";
        public static string Prop_StartDate = "StartDate";
        public static string Prop_EndDate = "EndDate";
        public static string Prop_ListPrice = "ListPrice";
        public static string Prop_ModifiedDate = "ModifiedDate";

        // names of columns
		/// <summary>
		/// Gets the name of the column that is mapped to the property 
		///	<see cref="ProductListPriceHistory.ProductId">ProductListPriceHistory.ProductId</see>.
		/// </summary>
		/// <remarks>
		/// Column representation in schema:<br />
		/// Type: int?<br />
		/// </remarks>
        public static string Field_ProductId = "ProductID";

		/// <summary>
		/// Gets the name of the column that is mapped to the property 
		///	<see cref="ProductListPriceHistory.StartDate">ProductListPriceHistory.StartDate</see>.
		/// </summary>
		/// <remarks>
		/// Column representation in schema:<br />
		/// Type: DateTime?<br />
		/// </remarks>
        public static string Field_StartDate = "StartDate";

		/// <summary>
		/// Gets the name of the column that is mapped to the property 
		///	<see cref="ProductListPriceHistory.EndDate">ProductListPriceHistory.EndDate</see>.
		/// </summary>
		/// <remarks>
		/// Column representation in schema:<br />
		/// Type: DateTime?<br />
		/// </remarks>
        public static string Field_EndDate = "EndDate";

		/// <summary>
		/// Gets the name of the column that is mapped to the property 
		///	<see cref="ProductListPriceHistory.ListPrice">ProductListPriceHistory.ListPrice</see>.
		/// </summary>
		/// <remarks>
		/// Column representation in schema:<br />
		/// Type: decimal?<br />
		/// </remarks>
        public static string Field_ListPrice = "ListPrice";

		/// <summary>
		/// Gets the name of the column that is mapped to the property 
		///	<see cref="ProductListPriceHistory.ModifiedDate">ProductListPriceHistory.ModifiedDate</see>.
		/// </summary>
		/// <remarks>
		/// Column representation in schema:<br />
		/// Type: DateTime?<br />
		/// </remarks>
        public static string Field_ModifiedDate = "ModifiedDate";

        // public properties
		/// <summary>
		/// The schema the entity mapping had been created with.
		/// <i>NOTE:</i> This property in not synchronzied with the assiciated schema behind. Changes won't become active.
		/// <i>TIP:</i> Use <i>Manager.Schema.Entities[ProductListPriceHistoryFactory.EntityName]</i>
		/// </summary>
		[XmlIgnoreAttribute()]
        public static string EntityName
        {
			get
            { 
                
				// Must match the name the schema and IsRegisteredField lookups use; the setter
				// discards any value.
				return "ProductListPriceHistory";
			}
            set
            {                
            }
        }
      
		/// <summary>
		/// The schema the entity list mapping had been created with.
		/// <i>NOTE:</i> This property in not synchronzied with the assiciated schema behind. Changes won't become active.
		/// <i>TIP:</i> Use <i>Manager.Schema.Entities[ProductListPriceHistoryFactory.EntityListName]</i>
		/// </summary>
        [XmlIgnoreAttribute()]
        public static string EntityListName
        {
			get
            { 
                
				return "ProductListPriceHistoryList";
			 }
            set 
            {                
            }
        }

        /// <summary>
        /// The schema of the entity factory used, that provides all base methods for the entity.
        /// Each class derived from WebEntityFactory will get this property added.
		/// <i>NOTE:</i> This property in not synchronzied with the assiciated schema behind. Changes won't become active.
		/// <i>TIP:</i> Use <i>Manager.Schema.Entities[ProductListPriceHistoryFactory.EntityFactoryName]</i>
        /// </summary>
        [XmlIgnoreAttribute()]
        public static string EntityFactoryName
        {
			get
            { 
                
				return "ProductListPriceHistoryFactory";
			}
            set
            {                
            }
        }
        /// <summary>
        /// constructor for ProductListPriceHistoryFactory class
		///	Initializes the EntityFactory type with the appropriate mapping configuration.
        /// TIP: Use <i>ElnoZa.AdvEntityManager.ThreadManager.ProductListPriceHistoryFactory</i>
        ///	     to access this factory, and retrieve ProductListPriceHistory entities.
        /// </summary>
        /// <param name="manager">Causes the assignment of the associated EntityManager.</param>
        protected ProductListPriceHistoryFactory(EntityManager manager) : base(manager)
        {
			// 
			// code-behind initialization
			// 
			Manager = manager;	

			// reference schema parameter
			TableSchema = "Production";

			// dynamic initialization for entity class ElnoZa.ProductListPriceHistory 
			TableName = "ProductListPriceHistory";
			// Key columns in order; GetItem passes its values in this same order, so productId
			// must come before startDate.
			Fields = new string[]{"ProductID", "StartDate"};
			Query = null;
			Database = null;

			// The last argument names the foreign entity, linking ProductID to Product the same
			// way the ForeignEntity attribute does.
			Properties.Add("ProductId", "int?", "ProductID", "int?", "", "Product");
			Properties.Add("StartDate", "DateTime?", "StartDate", "DateTime?");
			Properties.Add("EndDate", "DateTime?", "EndDate", "DateTime?");
			Properties.Add("ListPrice", "decimal?", "ListPrice", "decimal?");
			Properties.Add("ModifiedDate", "DateTime?", "ModifiedDate", "DateTime?");

        }

        /// <summary>
        /// The internal creation routine for the entity factory class ElnoZa.ProductListPriceHistoryFactory.
        /// Class ElnoZa.AdvEntityManager will call this method internally and initialize a new ProductListPriceHistoryFactory property. 
        /// </summary>
		/// <param name="manager">Causes the assignment of the associated EntityManager.</param>
        internal static ProductListPriceHistoryFactory CreateFactory(EntityManager manager)
        {
            // Used by AdvEntityManager so each manager gets its own factory bound to it.
            return new ProductListPriceHistoryFactory(manager);
        }
        /// <summary>
        /// The creation routine that returns a new initialized entity object for handling the properties and state of a ProductListPriceHistory entity.
        /// </summary>
        public override ProductListPriceHistory CreateEntity() 
        {
            ProductListPriceHistory toRet = new ProductListPriceHistory();
            // Handlers are bound to this factory's manager at creation, so the entity reports
            // changes to that manager even if another one is used later.
            toRet.PropertyChanging += new System.ComponentModel.PropertyChangingEventHandler(Manager.WebEntity_PropertyChanging) ;   
            toRet.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(Manager.WebEntity_PropertyChanged); 
            toRet.AquireEntityManager += new WebEntity.EntityManagerEventHandler(Manager.AquireEntityManager); 
            return toRet;
        }
        /// <summary>
        /// This handler is always called when a new item is created automatically via LoadList().<br />
        /// </summary>
        public override void OnCreateEntityAuto(ProductListPriceHistory item, WebEntity parent)
        {           
            // Base handling runs first so the item is fully set up before the parent link is
            // applied.
            base.OnCreateEntityAuto(item, parent);
            
            // if loaded that way then we have a parent item to reference
            if (parent == null) return;
                        
            // A Product parent is linked through the Product setter, which also copies its
            // ProductId into the item and fills the cache without a query.
            if (parent is Product)
            {
                item.Product = (Product) parent;
                return;
            }
          
        }

		/// <summary>
		/// On initial loading of an entity object, this method is called after data was filled into the item.
		/// </summary>
		/// <remarks>
		/// This handler needs in some rare cases to be customized.
		/// For example:
        /// Sometimes you need to lookup some fields which otherwise would not have been loaded.
		/// </remarks>
        public override void OnGetEntity(DbConnector conn, ProductListPriceHistory item)
        {      
        }
        /// <summary>
		/// The purpose of this method is to determine whether the current item should be handled as new.
		/// </summary>
		/// <remarks>
		/// This handler needs in some rare cases to be customized.
		/// For example: 
		/// Sometimes you might want to process some sort of 'UPSERT'.
		/// The easiest way for that is to try to load the item if it doen't exist yet, then we have probably an update.
		/// Otherwise it should be handled as new, which is the default behavior.
		/// Simply override this routine and return <i>false</i> if item exists.
		/// </remarks>
        public override bool IsNew(DbConnector conn, ProductListPriceHistory item)
        {       
			// A record counts as new when its state says so or its key is missing; a loaded record
			// whose ProductId was set to null would therefore be inserted rather than updated.
			return item.EntityState == EntityState.New || item.ProductId == null;
        }
        /// <summary>
        /// Returns an existing ProductListPriceHistory instance.
        /// </summary>
        /// <param name="productId">ProductId</param>
        /// <param name="startDate">StartDate</param>
        public ProductListPriceHistory GetItem(int? productId, DateTime? startDate)
        {                
            // A null connection leaves the choice of connection to the base GetEntity; key values
            // follow the order in Fields.
            return (ProductListPriceHistory)GetEntity(null,
					new object[]{ productId, startDate} );
        }
        /// <summary>
        /// Returns an existing ProductListPriceHistory instance.
        /// </summary>
        /// <param name="productId">ProductId</param>
        /// <param name="startDate">StartDate</param>
        public ProductListPriceHistory GetItem(DbConnector conn,int? productId, DateTime? startDate)
        {                
            return (ProductListPriceHistory) GetEntity(conn,
					new object[]{ productId, startDate} );
        }
        /// <summary>
        /// Shortcut for casting the Manager property to ElnoZa.AdvEntityManager .
        /// That is a shortcut for AdvEntityManager.ThreadManager, etc.
        /// </summary>
        public AdvEntityManager AdvEntityManager
        {
            get
            {
                // The cast throws InvalidCastException if Manager is not an AdvEntityManager.
                return (AdvEntityManager) Manager;
            }
        }
		/// <summary>
		/// Translates an input string into a new string replacing symbols from code-behind translation database.
		/// </summary>
		/// <param name="text">The text to tranlate.</param>
		/// <returns>The translated text.</returns>
		public string Translate(string text)  
		{
			// The namespace and entity name scope the translation lookup to this entity.
			return Manager.Translate(text, EntityName, typeof(ProductListPriceHistory).Namespace );
		}
        
    }   
}
