using System;
using System.Data.Common;
using System.Collections.Generic;
using System.Runtime.Serialization ;
using System.Xml.Serialization;

using Zalvalin.Basics;
using Zalvalin.Frame;


namespace ElnoZa
{
	///<summary>
	///	List-Entity class for Location.
	///</summary>
	[ Serializable ]
	[ DataContract ]
	public class LocationList : WebEntityList<Location>
	{
		#region Properties
		/// <summary>
		/// Gets the Entity Name.
		/// </summary>
		[ XmlIgnore ]
		[ DataMember ]
		public override string EntityName
		{
			get
			{
				return "Location" ;
			}
			set
			{
				//	Only for sets-up in deserialization order...
			}
		}
		#endregion

		/// <summary>
		/// Empty list; items are added by the base list type.
		/// </summary>
		public  LocationList () : base ()
		{
		}

		#region Custom overrided

		#endregion
	}
}
