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
	///	List-Entity class for Password.
	///</summary>
	[ Serializable ]
	[ DataContract ]
	public class PasswordList : WebEntityList<Password>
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
				return "Password" ;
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
		public  PasswordList () : base ()
		{
		}

		#region Custom overrided

		#endregion
	}
}
