/*
 * Maps ProductPhoto onto the Production.ProductPhoto table, with ProductPhotoID as its single key
 * column, and builds photo entities hooked to its manager. The constructor, reached through
 * CreateFactory, registers one Properties entry per property; none of them names a related entity.
 * CreateEntity attaches the manager's handlers, and GetItem passes the key to the base GetEntity.
 */
using System;
using System.Xml.Serialization;
using System.Data;

using Zalvalin.Frame;
using Zalvalin.Basics;

namespace ElnoZa
{
	// ***********************************************************************************
	//  Object ProductPhotoFactory
	// -----------------------------------------------------------------------------------
	public class ProductPhotoFactory : WebEntityFactory<ProductPhoto, ProductPhotoList>
	{
		/// <summary>
		/// Property names; the Field_ values below are column names and differ only in the
		/// "ProductPhotoID" spelling.
		/// </summary>
		public static string Prop_ProductPhotoId = "ProductPhotoId";
		public static string Prop_ThumbNailPhoto = "ThumbNailPhoto";
		public static string Prop_ThumbnailPhotoFileName = "ThumbnailPhotoFileName";
		public static string Prop_LargePhoto = "LargePhoto";
		public static string Prop_LargePhotoFileName = "LargePhotoFileName";
		public static string Prop_ModifiedDate = "ModifiedDate";

		public static string Field_ProductPhotoId = "ProductPhotoID";
		public static string Field_ThumbNailPhoto = "ThumbNailPhoto";
		public static string Field_ThumbnailPhotoFileName = "ThumbnailPhotoFileName";
		public static string Field_LargePhoto = "LargePhoto";
		public static string Field_LargePhotoFileName = "LargePhotoFileName";
		public static string Field_ModifiedDate = "ModifiedDate";

		public override void OnGetEntity(DbConnector conn, ProductPhoto item)
		{
		}

		public override bool IsNew(DbConnector conn, ProductPhoto item)
		{
			// A photo with a null ProductPhotoId is treated as new whatever its EntityState.
			return (item.EntityState == EntityState.New || (item.ProductPhotoId == default(int?)));
		}
		
		protected ProductPhotoFactory(EntityManager manager) : base(manager)
		{
			Manager = manager;

			TableSchema = "Production";
			TableName = "ProductPhoto";
			// Only the key column is listed, matching the single key value that GetItem passes.
			Fields = new string[] {"ProductPhotoID"};
			Query = null; 
			Database = null; 
			
			// Every entry ends in null because none of these columns refers to another entity.
			Properties.Add("ProductPhotoId", "int?", "ProductPhotoID", "int?", "", null);
			Properties.Add("ThumbNailPhoto", "byte[]", "ThumbNailPhoto", "byte[]", "", null);
			Properties.Add("ThumbnailPhotoFileName", "string", "ThumbnailPhotoFileName", "string", "", null);
			Properties.Add("LargePhoto", "byte[]", "LargePhoto", "byte[]", "", null);
			Properties.Add("LargePhotoFileName", "string", "LargePhotoFileName", "string", "", null);
			Properties.Add("ModifiedDate", "DateTime?", "ModifiedDate", "DateTime?", "", null);
		}
		
		
		[XmlIgnore()]
		public static string EntityName {
			get { return "ProductPhoto"; }
			set {}
		}
		[XmlIgnore()]
		public static string EntityListName {
			get { return "ProductPhotoList"; }
			set {}
		}
		[XmlIgnore()]
		public static string EntityFactoryName {
			get { return "ProductPhotoFactory"; }
			set {}
		}

		internal static ProductPhotoFactory CreateFactory(EntityManager manager)
		{
            return new ProductPhotoFactory(manager);
		}

		public override ProductPhoto CreateEntity()
		{
			// Each entity is bound to this factory's Manager at creation, for change notification
			// and manager acquisition.
			var item = new ProductPhoto();
			item.PropertyChanging += new System.ComponentModel.PropertyChangingEventHandler(Manager.WebEntity_PropertyChanging);
			item.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(Manager.WebEntity_PropertyChanged);
			item.AquireEntityManager += new WebEntity.EntityManagerEventHandler(Manager.AquireEntityManager);
			return item;
		}
		

		public ProductPhoto GetItem(Int32? productPhotoId)
		{
			// Passes 0 in place of a connector; the other overload passes the caller's connector.
			return GetEntity(0, productPhotoId);
		}
		public ProductPhoto GetItem(DbConnector conn, Int32? productPhotoId)
		{
			return GetEntity(conn, productPhotoId);
		}
		
		
		/// <summary>
		/// The cast throws if Manager is not an AdvEntityManager.
		/// </summary>
		public AdvEntityManager AdvEntityManager => (AdvEntityManager) Manager;
		public string Translate(string text)
		{
			// Uses "ProductPhoto" and the ElnoZa namespace as the translation context.
			return Manager.Translate(text, EntityName, typeof(ProductPhoto).Namespace);
		}
	}
}
