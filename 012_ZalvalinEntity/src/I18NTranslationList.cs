/*
 * Typed collection of I18NTranslation entities, the type returned for a language's translations,
 * reporting the fixed entity name "I18NTranslation".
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
	public class I18NTranslationList : WebEntityList<I18NTranslation>
	{

	#region Manager Reference
	
	[XmlIgnore]
	[DataMember]
	public override string EntityName 
	{
		get
		{
			return "I18NTranslation";
		}
		set
		{
		}
	}

	#endregion

	}
}
