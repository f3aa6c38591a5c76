/*
 * Typed collection of I18NCategory entities that reports the fixed entity name "I18NCategory" and
 * discards assignments to it.
 */
using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Zalvalin.Basics;
using Zalvalin.Frame;

namespace Zalvalin.Entity
{

	[Serializable]
	[DataContract]
	public class I18NCategoryList : WebEntityList<I18NCategory>
	{

	#region Manager Reference
	
	[XmlIgnore]
	[DataMember]
	public override string EntityName 
	{
		get
		{
			return "I18NCategory";
		}
		set
		{
		}
	}

	#endregion

	}
}
