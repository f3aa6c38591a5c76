/*
 * Typed collection of I18NLanguage entities reporting the fixed entity name "I18NLanguage"; the
 * static I18NLanguageFactory.Entities cache holds one of these.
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
	public class I18NLanguageList : WebEntityList<I18NLanguage>
	{

	#region Manager Reference
	
	[XmlIgnore]
	[DataMember]
	public override string EntityName 
	{
		get
		{
			return "I18NLanguage";
		}
		set
		{
		}
	}

	#endregion

	}
}
