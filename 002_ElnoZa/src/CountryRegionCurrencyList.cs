using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;

using Zalvalin.Basics;
using Zalvalin.Frame;

#region AdventireWorks specification

namespace ElnoZa
{
	#region CountryRegionCurrencyList

	/// <summary>
	/// Entity CountryRegionCurrency list class.
	/// </summary>
	[DataContract]
	[Serializable]
	public class CountryRegionCurrencyList : WebEntityList<CountryRegionCurrency>
	{
		#region Serialization/deserialization methods

		/// <summary>
		/// Constant-like value for the name of the Object.
		/// </summary>
        [XmlIgnore]
		[DataMember]
		public override string EntityName
		{
			// Gives the item name, CountryRegionCurrency, the same as the entity.
			get { return "CountryRegionCurrency"; }
			set { }
		}
		#endregion

		#region Class Constructors

		public CountryRegionCurrencyList():base()
		{
		}

		#endregion
	}

	#endregion
}

#endregion
