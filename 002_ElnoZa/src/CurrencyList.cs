/*
 * Typed list of Currency entities, serializable both as a class and as a data contract, with a
 * fixed entity name.
 */
using System;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using Zalvalin.Basics;
using Zalvalin.Frame;
using ElnoZa;

#pragma warning disable 1591 // XML Comments	

namespace ElnoZa
{
	[Serializable()]
	[DataContract]
	public class CurrencyList : WebEntityList<Currency>
	{		
		/// <summary>
		/// The setter drops its value, so the name stays "Currency" even after deserialization.
		/// </summary>
		[XmlIgnore]
		[DataMember()]
		public override String EntityName { get { return "Currency"; } set { } }		
		public CurrencyList()
		{
		}
	}
}
