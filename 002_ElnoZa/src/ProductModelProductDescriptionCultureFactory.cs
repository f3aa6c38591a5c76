/*
 * Maps ProductModelProductDescriptionCulture onto the
 * Production.ProductModelProductDescriptionCulture table and builds entities wired to its manager.
 * The constructor, reached through CreateFactory, sets the table, the three key columns and one
 * Properties entry per mapped property; the entity's IsRegisteredField reads those entries.
 * CreateEntity attaches the manager's handlers, OnCreateEntityAuto links a new row to its parent
 * entity, and GetItem passes the three key values to the base GetEntity.
 */
using System;
using System.Xml.Serialization;
using System.Data;

using Zalvalin.Frame;
using Zalvalin.Basics;

namespace ElnoZa
{
	// ***********************************************************************************
	//  Object ProductModelProductDescriptionCultureFactory
	// -----------------------------------------------------------------------------------
	public class ProductModelProductDescriptionCultureFactory : WebEntityFactory<ProductModelProductDescriptionCulture, ProductModelProductDescriptionCultureList>
	{
		/// <summary>
		/// Prop_ names are entity property names and Field_ names are column names; they differ
		/// only in the case of the "Id"/"ID" suffix.
		/// </summary>
		public static string Prop_ProductModelId = "ProductModelId";
		public static string Prop_ProductDescriptionId = "ProductDescriptionId";
		public static string Prop_CultureId = "CultureId";
		public static string Prop_ModifiedDate = "ModifiedDate";

		public static string Field_ProductModelId = "ProductModelID";
		public static string Field_ProductDescriptionId = "ProductDescriptionID";
		public static string Field_CultureId = "CultureID";
		public static string Field_ModifiedDate = "ModifiedDate";

		public override void OnGetEntity(DbConnector conn, ProductModelProductDescriptionCulture item)
		{
		}

		public override bool IsNew(DbConnector conn, ProductModelProductDescriptionCulture item)
		{
			// A row counts as new when its state is New or when ProductModelId is null, even if
			// its state says otherwise.
			return (item.EntityState == EntityState.New || (item.ProductModelId == default(int?)));
		}
		
		/// <summary>
		/// Protected, so instances are made through CreateFactory.
		/// </summary>
		protected ProductModelProductDescriptionCultureFactory(EntityManager manager) : base(manager)
		{
			Manager = manager;

			TableSchema = "Production";
			TableName = "ProductModelProductDescriptionCulture";
			// The key columns are listed in the same order in which GetItem passes key values to
			// GetEntity.
			Fields = new string[] {"ProductModelID", "ProductDescriptionID", "CultureID"};
			Query = null; 
			Database = null; 
			
			// Each entry gives the property name and type, the column name and type, an empty
			// string, and the related entity name, or null when there is none. These match the
			// attributes on the entity.
			Properties.Add("ProductModelId", "int?", "ProductModelID", "int?", "", "ProductModel");
			Properties.Add("ProductDescriptionId", "int?", "ProductDescriptionID", "int?", "", "ProductDescription");
			Properties.Add("CultureId", "string", "CultureID", "string", "", "Culture");
			Properties.Add("ModifiedDate", "DateTime?", "ModifiedDate", "DateTime?", "", null);
		}
		
		
		[XmlIgnore()]
		public static string EntityName {
			get { return "ProductModelProductDescriptionCulture"; }
			set {}
		}
		[XmlIgnore()]
		public static string EntityListName {
			get { return "ProductModelProductDescriptionCultureList"; }
			set {}
		}
		[XmlIgnore()]
		public static string EntityFactoryName {
			get { return "ProductModelProductDescriptionCultureFactory"; }
			set {}
		}

		internal static ProductModelProductDescriptionCultureFactory CreateFactory(EntityManager manager)
		{
            return new ProductModelProductDescriptionCultureFactory(manager);
		}

		public override ProductModelProductDescriptionCulture CreateEntity()
		{
			var item = new ProductModelProductDescriptionCulture();
			// The handlers are bound to this factory's Manager when the entity is created, so the
			// entity reports to that manager.
			item.PropertyChanging += new System.ComponentModel.PropertyChangingEventHandler(Manager.WebEntity_PropertyChanging);
			item.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(Manager.WebEntity_PropertyChanged);
			item.AquireEntityManager += new WebEntity.EntityManagerEventHandler(Manager.AquireEntityManager);
			return item;
		}
		
		public override void OnCreateEntityAuto(ProductModelProductDescriptionCulture item, WebEntity parent)
		{
			base.OnCreateEntityAuto(item, parent);

			// A parent of any other type leaves the item unlinked. Each branch uses the navigation
			// setter, so the key is copied from the parent; for example, a ProductDescription
			// parent with ProductDescriptionId 5 sets item.ProductDescriptionId to 5.
			if (parent == null)
				return;

			else if (parent is Culture) {
				item.Culture = (Culture)parent;
	 		} else if (parent is ProductDescription) {
				item.ProductDescription = (ProductDescription)parent;
	 		} else if (parent is ProductModel) {
				item.ProductModel = (ProductModel)parent;
	 		}
		}
		

		public ProductModelProductDescriptionCulture GetItem(Int32? productModelId, Int32? productDescriptionId, String cultureId)
		{
			// This overload passes 0 where the other one passes a connector. The key values keep
			// the Fields order.
			return GetEntity(0, productModelId, productDescriptionId, cultureId);
		}
		public ProductModelProductDescriptionCulture GetItem(DbConnector conn, Int32? productModelId, Int32? productDescriptionId, String cultureId)
		{
			return GetEntity(conn, productModelId, productDescriptionId, cultureId);
		}
		
		
		/// <summary>
		/// The cast throws if Manager is some other EntityManager type.
		/// </summary>
		public AdvEntityManager AdvEntityManager => (AdvEntityManager) Manager;
		public string Translate(string text)
		{
			// Passes the entity name and the entity's namespace with the text, as context for the
			// manager's translation.
			return Manager.Translate(text, EntityName, typeof(ProductModelProductDescriptionCulture).Namespace);
		}
	}
}
