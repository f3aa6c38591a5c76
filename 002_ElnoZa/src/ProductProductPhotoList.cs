/*
 * A typed WebEntityList of ProductProductPhoto entities. It is the type returned and cached by
 * ProductPhoto.ProductProductPhotoList.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.Runtime.Serialization;

using Zalvalin.Frame;
using Zalvalin.Basics;

namespace ElnoZa
{

	// ***********************************************************************************
	//  Object List ProductProductPhotoList
	// -----------------------------------------------------------------------------------
	/// <summary>
	/// Description of ProductProductPhotoList
	/// </summary>
	[Serializable]
	[DataContract]
	public class ProductProductPhotoList : WebEntityList<ProductProductPhoto>
	{
		/// <summary>
		/// Returns the element name "ProductProductPhoto" for the whole list, and the setter drops
		/// any assigned value.
		/// </summary>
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
		
		
		public ProductProductPhotoList ()
		{
		}

		
		
	}
	// ***********************************************************************************
}
