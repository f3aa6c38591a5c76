/*
 * A typed WebEntityList of ProductPhoto entities that overrides only the entity name.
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
	//  Object List ProductPhotoList
	// -----------------------------------------------------------------------------------
	/// <summary>
	/// Description of ProductPhotoList
	/// </summary>
	[Serializable]
    [DataContract]
	public class ProductPhotoList : WebEntityList<ProductPhoto>
	{
		/// <summary>
		/// Reports the element name "ProductPhoto", not the list name. Assigned values are ignored.
		/// </summary>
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
		
		
		public ProductPhotoList ()
		{
		}

		
		
	}
	// ***********************************************************************************
}
