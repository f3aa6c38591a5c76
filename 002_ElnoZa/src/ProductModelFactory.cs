using System;
using System.Data;
using System.Xml.Serialization;
using Zalvalin.Basics;
using Zalvalin.Frame;
namespace ElnoZa
{   
    /// <summary>
    /// Entity management class for ProductModel.<br />
    /// Maps to database table: [Production].[ProductModel].
    /// </summary>
    public class ProductModelFactory : WebEntityFactory<ProductModel, ProductModelList> 
    {
		// names of properties
        public static string Prop_ProductModelId = "ProductModelId";
        public static string Prop_Name = "Name";
        public static string Prop_CatalogDescription = "CatalogDescription";
        public static string Prop_Instructions = "Instructions";
        public static string Prop_Rowguid = "Rowguid";
        public static string Prop_ModifiedDate = "ModifiedDate";

        // names of columns
		/// <summary>
		/// Gets the name of the column that is mapped to the property 
		///	<see cref="ProductModel.ProductModelId">ProductModel.ProductModelId</see>.
		/// </summary>
		/// <remarks>
		/// Column representation in schema:<br />
		/// Type: int?<br />
		/// </remarks>
        public static string Field_ProductModelId = "ProductModelID";

		/// <summary>
		/// Gets the name of the column that is mapped to the property 
		///	<see cref="ProductModel.Name">ProductModel.Name</see>.
		/// </summary>
		/// <remarks>
		/// Column representation in schema:<br />
		/// Type: string<br />
		/// </remarks>
        public static string Field_Name = "Name";

		/// <summary>
		/// Gets the name of the column that is mapped to the property 
		///	<see cref="ProductModel.CatalogDescription">ProductModel.CatalogDescription</see>.
		/// </summary>
		/// <remarks>
		/// Column representation in schema:<br />
		/// Type: string<br />
		/// </remarks>
        public static string Field_CatalogDescription = "CatalogDescription";

		/// <summary>
		/// Gets the name of the column that is mapped to the property 
		///	<see cref="ProductModel.Instructions">ProductModel.Instructions</see>.
		/// </summary>
		/// <remarks>
		/// Column representation in schema:<br />
		/// Type: string<br />
		/// </remarks>
        public static string Field_Instructions = "Instructions";

		/// <summary>
		/// Gets the name of the column that is mapped to the property 
		///	<see cref="ProductModel.Rowguid">ProductModel.Rowguid</see>.
		/// </summary>
		/// <remarks>
		/// Column representation in schema:<br />
		/// Type: Guid?<br />
		/// </remarks>
        public static string Field_Rowguid = "rowguid";

		/// <summary>
		/// Gets the name of the column that is mapped to the property 
		///	<see cref="ProductModel.ModifiedDate">ProductModel.ModifiedDate</see>.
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
		/// <i>TIP:</i> Use <i>Manager.Schema.Entities[ProductModelFactory.EntityName]</i>
		/// </summary>
		[XmlIgnoreAttribute()]
        public static string EntityName
        {
			get
            { 
                
				// Must match the schema entity name; values given to the setter are dropped.
				return "ProductModel";
			}
            set
            {                
            }
        }
      
		/// <summary>
		/// The schema the entity list mapping had been created with.
		/// <i>NOTE:</i> This property in not synchronzied with the assiciated schema behind. Changes won't become active.
		/// <i>TIP:</i> Use <i>Manager.Schema.Entities[ProductModelFactory.EntityListName]</i>
		/// </summary>
        [XmlIgnoreAttribute()]
        public static string EntityListName
        {
			get
            { 
                
				return "ProductModelList";
			 }
            set 
            {                
            }
        }

        /// <summary>
        /// The schema of the entity factory used, that provides all base methods for the entity.
        /// Each class derived from WebEntityFactory will get this property added.
		/// <i>NOTE:</i> This property in not synchronzied with the assiciated schema behind. Changes won't become active.
		/// <i>TIP:</i> Use <i>Manager.Schema.Entities[ProductModelFactory.EntityFactoryName]</i>
        /// </summary>
        [XmlIgnoreAttribute()]
        public static string EntityFactoryName
        {
			get
            { 
                
				return "ProductModelFactory";
			}
            set
            {                
            }
        }
        /// <summary>
        /// constructor for ProductModelFactory class
		///	Initializes the EntityFactory type with the appropriate mapping configuration.
        /// TIP: Use <i>ElnoZa.AdvEntityManager.ThreadManager.ProductModelFactory</i>
        ///	     to access this factory, and retrieve ProductModel entities.
        /// </summary>
        /// <param name="manager">Causes the assignment of the associated EntityManager.</param>
        protected ProductModelFactory(EntityManager manager) : base(manager)
        {
			// 
			// code-behind initialization
			// 
			Manager = manager;	

			// reference schema parameter
			TableSchema = "Production";

			// dynamic initialization for entity class ElnoZa.ProductModel 
			TableName = "ProductModel";
			// Single key column; GetItem passes exactly one key value to match it.
			Fields = new string[]{"ProductModelID"};
			Query = null;
			Database = null;

			// No foreign entity is given here; the child lists are resolved by the entity's
			// getters instead.
			Properties.Add("ProductModelId", "int?", "ProductModelID", "int?");
			Properties.Add("Name", "string", "Name", "string");
			Properties.Add("CatalogDescription", "string", "CatalogDescription", "string");
			Properties.Add("Instructions", "string", "Instructions", "string");
			Properties.Add("Rowguid", "Guid?", "rowguid", "Guid?");
			Properties.Add("ModifiedDate", "DateTime?", "ModifiedDate", "DateTime?");

        }

        /// <summary>
        /// The internal creation routine for the entity factory class ElnoZa.ProductModelFactory.
        /// Class ElnoZa.AdvEntityManager will call this method internally and initialize a new ProductModelFactory property. 
        /// </summary>
		/// <param name="manager">Causes the assignment of the associated EntityManager.</param>
        internal static ProductModelFactory CreateFactory(EntityManager manager)
        {
            return new ProductModelFactory(manager);
        }
        /// <summary>
        /// The creation routine that returns a new initialized entity object for handling the properties and state of a ProductModel entity.
        /// </summary>
        public override ProductModel CreateEntity() 
        {
            ProductModel toRet = new ProductModel();
            // Handlers come from this factory's manager, so change tracking goes to that manager.
            toRet.PropertyChanging += new System.ComponentModel.PropertyChangingEventHandler(Manager.WebEntity_PropertyChanging) ;   
            toRet.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(Manager.WebEntity_PropertyChanged); 
            toRet.AquireEntityManager += new WebEntity.EntityManagerEventHandler(Manager.AquireEntityManager); 
            return toRet;
        }

		/// <summary>
		/// Called after the data of a loaded entity object was filled into the item.
		/// </summary>
        public override void OnGetEntity(DbConnector conn, ProductModel item)
        {      
        }
        /// <summary>
		/// Determines whether the given item is to be handled as new.
		/// </summary>
        public override bool IsNew(DbConnector conn, ProductModel item)
        {       
			// A missing ProductModelId also makes the record new, so a model without a key is
			// always inserted.
			return item.EntityState == EntityState.New || item.ProductModelId == null;
        }
        /// <summary>
        /// Returns an existing ProductModel instance.
        /// </summary>
        /// <param name="productModelId">ProductModelId</param>
        public ProductModel GetItem(int? productModelId)
        {                
            // A null connection leaves the choice of connection to the base GetEntity.
            return (ProductModel)GetEntity(null,
					new object[]{ productModelId} );
        }
        /// <summary>
        /// Returns an existing ProductModel instance.
        /// </summary>
        /// <param name="productModelId">ProductModelId</param>
        public ProductModel GetItem(DbConnector conn,int? productModelId)
        {                
            return (ProductModel) GetEntity(conn,
					new object[]{ productModelId} );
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
			return Manager.Translate(text, EntityName, typeof(ProductModel).Namespace );
		}
        
    }   
}
