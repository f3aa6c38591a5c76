/*
 * Represents one row that links a product model, a product description and a culture, keeping its
 * four column values in the base WebEntity field store under their database column names. The key
 * properties read and write those stored values. Three navigation properties fetch the referenced
 * entity through the AdvEntityManager on first read and cache it in a private field. Setting a
 * navigation property writes the referenced key into the column value before caching the object,
 * so the key and the object agree. The Manager override decides which entity manager those lookups
 * go through.
 */
using System;
using System.Xml.Serialization;
using System.Runtime.Serialization;

using Zalvalin.Frame;
using Zalvalin.Basics;

namespace ElnoZa
{
	// ***********************************************************************************
	//  Object ProductModelProductDescriptionCulture
	// -----------------------------------------------------------------------------------
	/// <summary>
	/// Description of ProductModelProductDescriptionCulture
	/// </summary>
	[Serializable]
	[DataContract]
	public class ProductModelProductDescriptionCulture : WebEntity
	{
		public ProductModelProductDescriptionCulture()
		{
		}
		
		/// <summary>
		/// The getter casts the stored object with (int?), so the stored value must be an int or
		/// null or the read throws. The setter stores under the column name "ProductModelID", not
		/// the property name.
		/// </summary>
		[DataMember()][FieldGroup("")][FieldName("ProductModelID")][FieldOrder(0)][TypeName("int?")][FieldTypeName("int?")][ForeignEntity("ProductModel")]
		public virtual int? ProductModelId
		{
			get { return (int?)this["ProductModelID"]; }
			set { Add("ProductModelID", value, typeof(int?)); }
		}
	
		[DataMember()][FieldGroup("")][FieldName("ProductDescriptionID")][FieldOrder(0)][TypeName("int?")][FieldTypeName("int?")][ForeignEntity("ProductDescription")]
		public virtual int? ProductDescriptionId
		{
			get { return (int?)this["ProductDescriptionID"]; }
			set { Add("ProductDescriptionID", value, typeof(int?)); }
		}
	
		/// <summary>
		/// This key is a string, so the Culture getter below tests it against null instead of using
		/// HasValue.
		/// </summary>
		[DataMember()][FieldGroup("")][FieldName("CultureID")][FieldOrder(0)][TypeName("string")][FieldTypeName("string")][ForeignEntity("Culture")]
		public virtual string CultureId
		{
			get { return (string)this["CultureID"]; }
			set { Add("CultureID", value, typeof(string)); }
		}
	
		[DataMember()][FieldGroup("")][FieldName("ModifiedDate")][FieldOrder(0)][TypeName("DateTime?")][FieldTypeName("DateTime?")][ForeignEntity(null)]
		public virtual DateTime? ModifiedDate
		{
			get { return (DateTime?)this["ModifiedDate"]; }
			set { Add("ModifiedDate", value, typeof(DateTime?)); }
		}

		/// <summary>
		/// Holds the Culture after its first successful load; only the Culture setter or a failed
		/// lookup replaces it, and writing CultureId directly does not reset it.
		/// </summary>
		Culture _Culture = null;
		[XmlIgnore()][IgnoreDataMember()]
		public virtual Culture Culture 
		{
			get 
			{
				if (_Culture == null && CultureId != null)
				{
					// The result is dereferenced right away, so GetCulture must return an object
					// whose ResultInfo tells whether the row was found.
					_Culture = ((AdvEntityManager)Manager).GetCulture(CultureId);
					// The cache is reset before throwing, so the next read tries the lookup again
					// instead of returning an invalid object.
					if (!_Culture.ResultInfo.IsValid)
					{
						_Culture = null;
						throw new Exception("wrong/missed constraint from ProductModelProductDescriptionCulture to Culture.");
					}
				}
				
				return _Culture; 
			}
			set
			{
				// The key is written first, so assigning null sets CultureId to null and later
				// reads return null without a lookup.
				CultureId = value != null ? value.CultureId : null;
				_Culture = value; 
			}
		}
		
		ProductDescription _ProductDescription = null;
		[XmlIgnore()][IgnoreDataMember()]
		public virtual ProductDescription ProductDescription 
		{
			get 
			{
				if (_ProductDescription == null && ProductDescriptionId.HasValue)
				{
					_ProductDescription = ((AdvEntityManager)Manager).GetProductDescription(ProductDescriptionId);
					if (!_ProductDescription.ResultInfo.IsValid)
					{
						_ProductDescription = null;
						throw new Exception("wrong/missed constraint from ProductModelProductDescriptionCulture to ProductDescription.");
					}
				}
				
				return _ProductDescription; 
			}
			set
			{
				// default(int?) is null, so clearing the navigation also clears the key and stops
				// the getter from looking it up.
				ProductDescriptionId = value != null ? value.ProductDescriptionId : default(int?);
				_ProductDescription = value; 
			}
		}
		
		ProductModel _ProductModel = null;
		[XmlIgnore()][IgnoreDataMember()]
		public virtual ProductModel ProductModel 
		{
			get 
			{
				if (_ProductModel == null && ProductModelId.HasValue)
				{
					_ProductModel = ((AdvEntityManager)Manager).GetProductModel(ProductModelId);
					if (!_ProductModel.ResultInfo.IsValid)
					{
						_ProductModel = null;
						throw new Exception("wrong/missed constraint from ProductModelProductDescriptionCulture to ProductModel.");
					}
				}
				
				return _ProductModel; 
			}
			set
			{
				ProductModelId = value != null ? value.ProductModelId : default(int?);
				_ProductModel = value; 
			}
		}
		
		
		//  Data model

		public override bool IsRegisteredField(string fieldName)
		{
			// Framework fields are checked first. Other names are looked up in the factory's
			// Properties, which are keyed by property name such as "ProductModelId". The lookup
			// goes through the static AdvEntityManager.Manager, not this entity's Manager.
			bool isRegisteredField = base.IsRegisteredField(fieldName);
			if (!isRegisteredField)
				isRegisteredField = AdvEntityManager.Manager.ProductModelProductDescriptionCultureFactory.Properties.ContainsKey(fieldName);
			return isRegisteredField;
		}
 

		[XmlIgnore()][DataMember()]
		public override string EntityName {
			get
			{ 
				// The setter is empty, so no assignment or deserialization can change the reported
				// name.
				return "ProductModelProductDescriptionCulture"; 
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
				// Fallback order: the entity's own manager, then the thread's manager only when it
				// is an AdvEntityManager, then the static AdvEntityManager.Manager. The navigation
				// getters cast whatever is returned to AdvEntityManager.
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
