/*
 * Typed list of CurrencyRate entities with a fixed entity name.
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
	public class CurrencyRateList : WebEntityList<CurrencyRate>
	{		
		[XmlIgnore]
		[DataMember()]
		public override String EntityName { get { return "CurrencyRate"; } set { } }		
		/// <summary>
		/// Currency creates an empty list this way when its code is null or the rate lookup returns
		/// null.
		/// </summary>
		public CurrencyRateList()
		{
		}
	}
}
