/*
 * Represents one photo row: its key, the thumbnail and large image bytes with their file names,
 * and a modification date, all kept in the base field store under their column names.
 * ProductProductPhotoList loads the link rows that reference this photo on first read, using the
 * manager chosen by the Manager override, and caches the result. IsRegisteredField and EntityName
 * tie the entity to the metadata set up in ProductPhotoFactory.
 */
using System;
using System.Xml.Serialization;
using System.Runtime.Serialization;

using Zalvalin.Frame;
using Zalvalin.Basics;

namespace ElnoZa
{
	// ***********************************************************************************
	//  Object ProductPhoto
	// -----------------------------------------------------------------------------------
	/// <summary>
	/// Description of ProductPhoto
	/// </summary>
	[Serializable]
	[DataContract]
	public class ProductPhoto : WebEntity
	{
		public ProductPhoto()
		{
		}
		
		/// <summary>
		/// This is the only key column; while it is null, no link rows can be loaded.
		/// </summary>
		[DataMember()][FieldGroup("")][FieldName("ProductPhotoID")][FieldOrder(0)][TypeName("int?")][FieldTypeName("int?")][ForeignEntity(null)]
		public virtual int? ProductPhotoId
		{
			get { return (int?)this["ProductPhotoID"]; }
			set { Add("ProductPhotoID", value, typeof(int?)); }
		}
	
		/// <summary>
		/// The cast requires the stored value to be a byte array or null.
		/// </summary>
		[DataMember()][FieldGroup("")][FieldName("ThumbNailPhoto")][FieldOrder(0)][TypeName("byte[]")][FieldTypeName("byte[]")][ForeignEntity(null)]
		public virtual byte[] ThumbNailPhoto
		{
			get { return (byte[])this["ThumbNailPhoto"]; }
			set { Add("ThumbNailPhoto", value, typeof(byte[])); }
		}
	
		[DataMember()][FieldGroup("")][FieldName("ThumbnailPhotoFileName")][FieldOrder(0)][TypeName("string")][FieldTypeName("string")][ForeignEntity(null)]
		public virtual string ThumbnailPhotoFileName
		{
			get { return (string)this["ThumbnailPhotoFileName"]; }
			set { Add("ThumbnailPhotoFileName", value, typeof(string)); }
		}
	
		[DataMember()][FieldGroup("")][FieldName("LargePhoto")][FieldOrder(0)][TypeName("byte[]")][FieldTypeName("byte[]")][ForeignEntity(null)]
		public virtual byte[] LargePhoto
		{
			get { return (byte[])this["LargePhoto"]; }
			set { Add("LargePhoto", value, typeof(byte[])); }
		}
	
		[DataMember()][FieldGroup("")][FieldName("LargePhotoFileName")][FieldOrder(0)][TypeName("string")][FieldTypeName("string")][ForeignEntity(null)]
		public virtual string LargePhotoFileName
		{
			get { return (string)this["LargePhotoFileName"]; }
			set { Add("LargePhotoFileName", value, typeof(string)); }
		}
	
		[DataMember()][FieldGroup("")][FieldName("ModifiedDate")][FieldOrder(0)][TypeName("DateTime?")][FieldTypeName("DateTime?")][ForeignEntity(null)]
		public virtual DateTime? ModifiedDate
		{
			get { return (DateTime?)this["ModifiedDate"]; }
			set { Add("ModifiedDate", value, typeof(DateTime?)); }
		}

		/// <summary>
		/// Cache for the link rows. It is filled only by the getter, because the setter discards
		/// its value.
		/// </summary>
		ProductProductPhotoList _ProductProductPhotoList = null;
		[XmlIgnore()][IgnoreDataMember()]
		public virtual ProductProductPhotoList ProductProductPhotoList
		{
			get
			{
				if (_ProductProductPhotoList == null && ProductPhotoId.HasValue)
				{
                    // The key is bound as the @ProductPhotoID parameter rather than written into
                    // the SQL text.
                    var where = new SqlWhereClause("WHERE ProductProductPhoto.ProductPhotoID = @ProductPhotoID", 
                                                   "@ProductPhotoID", ProductPhotoId);
                    _ProductProductPhotoList = ((AdvEntityManager)Manager).GetProductProductPhotoList(where);
	            }
			
                // Covers both a null key and a null result from the manager: an empty list is
                // cached and returned, so callers never get null. Once an empty list is cached,
                // setting ProductPhotoId later does not start a load.
                if (_ProductProductPhotoList == null){
                    _ProductProductPhotoList = new ProductProductPhotoList();
                }
                return _ProductProductPhotoList;
			}
			// The setter is empty, so assignments are dropped.
			set
			{
			}
		}
		
		
		//  Data model

		public override bool IsRegisteredField(string fieldName)
		{
			// Names the base does not know are checked against ProductPhotoFactory's Properties,
			// which are keyed by property name.
			bool isRegisteredField = base.IsRegisteredField(fieldName);
			if (!isRegisteredField)
				isRegisteredField = AdvEntityManager.Manager.ProductPhotoFactory.Properties.ContainsKey(fieldName);
			return isRegisteredField;
		}
 

		[XmlIgnore()][DataMember()]
		public override string EntityName {
			get
			{ 
				return "ProductPhoto"; 
			}
			set
			{ 
			}
		}
		
		[IgnoreDataMember()]
		[XmlIgnore()]
		[System.Web.Script.Serialization.ScriptIgnore()]
		public override EntityManager Manager
		{
			get 
			{
				// Same fallback as the other entities: own manager, then the thread's
				// AdvEntityManager, then the static AdvEntityManager.Manager. The getter above
				// casts the result to AdvEntityManager.
				EntityManager manager = base.Manager;
				if (manager == null && EntityManager.ThreadManager is AdvEntityManager)
					manager = EntityManager.ThreadManager;
				if (manager == null)
					manager = AdvEntityManager.Manager;
				return manager; 
			}
		}


	}
	// ***********************************************************************************
}
