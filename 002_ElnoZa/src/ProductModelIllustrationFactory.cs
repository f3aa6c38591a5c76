using System;
using System.Data;
using System.Xml.Serialization;
using Zalvalin.Basics;
using Zalvalin.Frame;
namespace ElnoZa
{   
    /// <summary>
    /// Entity management class for ProductModelIllustration.<br />
    /// Maps to database table: [Production].[ProductModelIllustration].
    /// </summary>
    public class ProductModelIllustrationFactory : WebEntityFactory<ProductModelIllustration, ProductModelIllustrationList> 
    {
		// names of properties
        public static string Prop_ProductModelId = "ProductModelId";
        public static string Prop_IllustrationId = "IllustrationId";
        public static string Prop_ModifiedDate = "ModifiedDate";

        // names of columns
		/// <summary>
		/// Gets the name of the column that is mapped to the property 
		///	<see cref="ProductModelIllustration.ProductModelId">ProductModelIllustration.ProductModelId</see>.
		/// </summary>
		/// <remarks>
		/// Column representation in schema:<br />
		/// Type: int?<br />
		/// </remarks>
        public static string Field_ProductModelId = "ProductModelID";

		/// <summary>
		/// Gets the name of the column that is mapped to the property 
		///	<see cref="ProductModelIllustration.IllustrationId">ProductModelIllustration.IllustrationId</see>.
		/// </summary>
		/// <remarks>
		/// Column representation in schema:<br />
		/// Type: int?<br />
		/// </remarks>
        public static string Field_IllustrationId = "IllustrationID";

		/// <summary>
		/// Gets the name of the column that is mapped to the property 
		///	<see cref="ProductModelIllustration.ModifiedDate">ProductModelIllustration.ModifiedDate</see>.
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
		/// <i>TIP:</i> Use <i>Manager.Schema.Entities[ProductModelIllustrationFactory.EntityName]</i>
		/// </summary>
		[XmlIgnoreAttribute()]
        public static string EntityName
        {
			get
            { 
                
				// Must match the schema entity name; the setter ignores assignments.
				return "ProductModelIllustration";
			}
            set
            {                
            }
        }
      
		/// <summary>
		/// The schema the entity list mapping had been created with.
		/// <i>NOTE:</i> This property in not synchronzied with the assiciated schema behind. Changes won't become active.
		/// <i>TIP:</i> Use <i>Manager.Schema.Entities[ProductModelIllustrationFactory.EntityListName]</i>
		/// </summary>
        [XmlIgnoreAttribute()]
        public static string EntityListName
        {
			get
            { 
                
				return "ProductModelIllustrationList";
			 }
            set 
            {                
            }
        }

        /// <summary>
        /// The schema of the entity factory used, that provides all base methods for the entity.
        /// Each class derived from WebEntityFactory will get this property added.
		/// <i>NOTE:</i> This property in not synchronzied with the assiciated schema behind. Changes won't become active.
		/// <i>TIP:</i> Use <i>Manager.Schema.Entities[ProductModelIllustrationFactory.EntityFactoryName]</i>
        /// </summary>
        [XmlIgnoreAttribute()]
        public static string EntityFactoryName
        {
			get
            { 
                
				return "ProductModelIllustrationFactory";
			}
            set
            {                
            }
        }
        /// <summary>
        /// constructor for ProductModelIllustrationFactory class
		///	Initializes the EntityFactory type with the appropriate mapping configuration.
        /// TIP: Use <i>ElnoZa.AdvEntityManager.ThreadManager.ProductModelIllustrationFactory</i>
        ///	     to access this factory, and retrieve ProductModelIllustration entities.
        /// </summary>
        /// <param name="manager">Causes the assignment of the associated EntityManager.</param>
        protected ProductModelIllustrationFactory(EntityManager manager) : base(manager)
        {
			// 
			// code-behind initialization
			// 
			Manager = manager;	

			// reference schema parameter
			TableSchema = "Production";

			// dynamic initialization for entity class ElnoZa.ProductModelIllustration 
			TableName = "ProductModelIllustration";
			// Composite key ordered as ProductModelID then IllustrationID; GetItem arguments
			// follow this order.
			Fields = new string[]{"ProductModelID", "IllustrationID"};
			Query = null;
			Database = null;

			// The last two arguments link each key column to its parent entity.
			Properties.Add("ProductModelId", "int?", "ProductModelID", "int?", "", "ProductModel");
			Properties.Add("IllustrationId", "int?", "IllustrationID", "int?", "", "Illustration");
			Properties.Add("ModifiedDate", "DateTime?", "ModifiedDate", "DateTime?");

        }

        /// <summary>
        /// The internal creation routine for the entity factory class ElnoZa.ProductModelIllustrationFactory.
        /// Class ElnoZa.AdvEntityManager will call this method internally and initialize a new ProductModelIllustrationFactory property. 
        /// </summary>
		/// <param name="manager">Causes the assignment of the associated EntityManager.</param>
        internal static ProductModelIllustrationFactory CreateFactory(EntityManager manager)
        {
            return new ProductModelIllustrationFactory(manager);
        }
        /// <summary>
        /// The creation routine that returns a new initialized entity object for handling the properties and state of a ProductModelIllustration entity.
        /// </summary>
        public override ProductModelIllustration CreateEntity() 
        {
            ProductModelIllustration toRet = new ProductModelIllustration();
            // Handlers are bound to this factory's manager when the entity is created.
            toRet.PropertyChanging += new System.ComponentModel.PropertyChangingEventHandler(Manager.WebEntity_PropertyChanging) ;   
            toRet.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(Manager.WebEntity_PropertyChanged); 
            toRet.AquireEntityManager += new WebEntity.EntityManagerEventHandler(Manager.AquireEntityManager); 
            return toRet;
        }
        /// <summary>
        /// This handler is always called when a new item is created automatically via LoadList().<br />
        /// </summary>
        public override void OnCreateEntityAuto(ProductModelIllustration item, WebEntity parent)
        {           
            // Base handling first, then the parent link.
            base.OnCreateEntityAuto(item, parent);
            
            // if loaded that way then we have a parent item to reference
            if (parent == null) return;
                        
            // Only the first matching parent type is applied; each setter also copies the parent's
            // key into the item.
            if (parent is Illustration)
            {
                item.Illustration = (Illustration) parent;
                return;
            }
            if (parent is ProductModel)
            {
                item.ProductModel = (ProductModel) parent;
                return;
            }
          
        }

		/// <summary>
		/// Called after the data of a loaded entity object was filled into the item.
		/// </summary>
        public override void OnGetEntity(DbConnector conn, ProductModelIllustration item)
        {      
        }
        /// <summary>
		/// Determines whether the given item is to be handled as new.
		/// </summary>
        public override bool IsNew(DbConnector conn, ProductModelIllustration item)
        {       
			// Only ProductModelId is checked for null, so a record with a null IllustrationId but
			// a set model key is not treated as new on that ground.
			return item.EntityState == EntityState.New || item.ProductModelId == null;
        }
        /// <summary>
        /// Returns an existing ProductModelIllustration instance.
        /// </summary>
        /// <param name="productModelId">ProductModelId</param>
        /// <param name="illustrationId">IllustrationId</param>
        public ProductModelIllustration GetItem(int? productModelId, int? illustrationId)
        {                
            // Key values must follow the Fields order: model first, then illustration.
            return (ProductModelIllustration)GetEntity(null,
					new object[]{ productModelId, illustrationId} );
        }
        /// <summary>
        /// Returns an existing ProductModelIllustration instance.
        /// </summary>
        /// <param name="productModelId">ProductModelId</param>
        /// <param name="illustrationId">IllustrationId</param>
        public ProductModelIllustration GetItem(DbConnector conn,int? productModelId, int? illustrationId)
        {                
            return (ProductModelIllustration) GetEntity(conn,
					new object[]{ productModelId, illustrationId} );
        }
        /// <summary>
        /// Shortcut for casting the Manager property to ElnoZa.AdvEntityManager .
        /// That is a shortcut for AdvEntityManager.ThreadManager, etc.
        /// </summary>
        public AdvEntityManager AdvEntityManager
        {
            get
            {
                // Throws InvalidCastException if Manager is not an AdvEntityManager.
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
			// Translation is scoped by entity name and namespace.
			return Manager.Translate(text,EntityName, typeof(ProductModelIllustration).Namespace );
		}
        
    }   
}
