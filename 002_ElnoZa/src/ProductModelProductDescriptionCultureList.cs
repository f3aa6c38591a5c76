/*
 * A typed WebEntityList of ProductModelProductDescriptionCulture entities that adds nothing but a
 * fixed entity name.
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
	//  Object List ProductModelProductDescriptionCultureList
	// -----------------------------------------------------------------------------------
	/// <summary>
	/// Description of ProductModelProductDescriptionCultureList
	/// </summary>
	[Serializable]
	[DataContract]
	public class ProductModelProductDescriptionCultureList : WebEntityList<ProductModelProductDescriptionCulture>
	{
		/// <summary>
		/// Returns the element entity's name, not the list's own name. The setter ignores any value
		/// it is given.
		/// </summary>
		[XmlIgnore()][DataMember()]
		public override string EntityName {
			get
			{ 
				return "ProductModelProductDescriptionCulture"; 
			}
			set
			{ 
			}
		}
		
		
		public ProductModelProductDescriptionCultureList ()
		{
		}

		
		
	}
	// ***********************************************************************************
}
