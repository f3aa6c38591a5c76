/*
 * Represents a row that links a product to a product photo, with a bool? Primary flag and a
 * modification date kept in the base field store under their column names. The Product and
 * ProductPhoto navigation properties load the referenced entity through the AdvEntityManager on
 * first read, cache it, and throw if the lookup reports an invalid result. Their setters copy the
 * referenced key into the stored column first. ProductPhoto.ProductProductPhotoList returns lists
 * of these rows, filtered by ProductPhotoID.
 */
using System;
using System.Xml.Serialization;
using System.Runtime.Serialization;

using Zalvalin.Frame;
using Zalvalin.Basics;

namespace ElnoZa
{
	// ***********************************************************************************
	//  Object ProductProductPhoto
	// -----------------------------------------------------------------------------------
	/// <summary>
	/// Description of ProductProductPhoto
	/// </summary>
	[Serializable]
	[DataContract]
	public class ProductProductPhoto : WebEntity
	{
		public ProductProductPhoto()
		{
		}
		
		/// <summary>
		/// This key and ProductPhotoId are both int?, so each navigation getter is skipped while
		/// its key is null.
		/// </summary>
		[DataMember()][FieldGroup("")][FieldName("ProductID")][FieldOrder(0)][TypeName("int?")][FieldTypeName("int?")][ForeignEntity("Product")]
		public virtual int? ProductId
		{
			get { return (int?)this["ProductID"]; }
			set { Add("ProductID", value, typeof(int?)); }
		}
	
		[DataMember()][FieldGroup("")][FieldName("ProductPhotoID")][FieldOrder(0)][TypeName("int?")][FieldTypeName("int?")][ForeignEntity("ProductPhoto")]
		public virtual int? ProductPhotoId
		{
			get { return (int?)this["ProductPhotoID"]; }
			set { Add("ProductPhotoID", value, typeof(int?)); }
		}
	
		/// <summary>
		/// Nullable, so a row can leave Primary unset as well as true or false; the cast requires a
		/// bool or null.
		/// </summary>
		[DataMember()][FieldGroup("")][FieldName("Primary")][FieldOrder(0)][TypeName("bool?")][FieldTypeName("bool?")][ForeignEntity(null)]
		public virtual bool? Primary
		{
			get { return (bool?)this["Primary"]; }
			set { Add("Primary", value, typeof(bool?)); }
		}
	
		[DataMember()][FieldGroup("")][FieldName("ModifiedDate")][FieldOrder(0)][TypeName("DateTime?")][FieldTypeName("DateTime?")][ForeignEntity(null)]
		public virtual DateTime? ModifiedDate
		{
			get { return (DateTime?)this["ModifiedDate"]; }
			set { Add("ModifiedDate", value, typeof(DateTime?)); }
		}

		/// <summary>
		/// Cached Product; only the setter or a failed lookup replaces it, so writing ProductId
		/// directly does not reset it.
		/// </summary>
		Product _Product = null;
		[XmlIgnore()][IgnoreDataMember()]
		public virtual Product Product 
		{
			get 
			{
				if (_Product == null && ProductId.HasValue)
				{
					// The returned object is dereferenced at once, so GetProduct must return an
					// object whose ResultInfo reports validity.
					_Product = ((AdvEntityManager)Manager).GetProduct(ProductId);
					// The cache is cleared before throwing, so a later read retries the lookup.
					if (!_Product.ResultInfo.IsValid)
					{
						_Product = null;
						throw new Exception("wrong/missed constraint from ProductProductPhoto to Product.");
					}
				}
				
				return _Product; 
			}
			set
			{
				// Assigning null sets ProductId to null, because default(int?) is null, and later
				// reads return null without a lookup.
				ProductId = value != null ? value.ProductId : default(int?);
				_Product = value; 
			}
		}
		
		ProductPhoto _ProductPhoto = null;
		[XmlIgnore()][IgnoreDataMember()]
		public virtual ProductPhoto ProductPhoto 
		{
			get 
			{
				if (_ProductPhoto == null && ProductPhotoId.HasValue)
				{
					// Same pattern as Product: one lookup by key, then validity checked through
					// ResultInfo.
					_ProductPhoto = ((AdvEntityManager)Manager).GetProductPhoto(ProductPhotoId);
					if (!_ProductPhoto.ResultInfo.IsValid)
					{
						_ProductPhoto = null;
						throw new Exception("wrong/missed constraint from ProductProductPhoto to ProductPhoto.");
					}
				}
				
				return _ProductPhoto; 
			}
			set
			{
				ProductPhotoId = value != null ? value.ProductPhotoId : default(int?);
				_ProductPhoto = value; 
			}
		}
		
		
		//  Data model

		public override bool IsRegisteredField(string fieldName)
		{
			// Falls back to ProductProductPhotoFactory's Properties, through the static
			// AdvEntityManager.Manager, for names the base does not register.
			bool isRegisteredField = base.IsRegisteredField(fieldName);
			if (!isRegisteredField)
				isRegisteredField = AdvEntityManager.Manager.ProductProductPhotoFactory.Properties.ContainsKey(fieldName);
			return isRegisteredField;
		}
 

		[XmlIgnore()][DataMember()]
		public override string EntityName {
			get
			{ 
				return "ProductProductPhoto"; 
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
				// The entity's own manager comes first, then the thread's manager only if it is an
				// AdvEntityManager, then the static default.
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
