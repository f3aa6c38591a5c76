using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;

using Zalvalin.Basics;
using Zalvalin.Frame;

#region AdventireWorks specification

namespace ElnoZa
{
	#region CountryRegionList

	/// <summary>
	/// Entity CountryRegion list class.
	/// </summary>
	[DataContract]
	[Serializable]
	public class CountryRegionList : WebEntityList<CountryRegion>
	{
		#region Serialization/deserialization methods

		/// <summary>
		/// Constant-like value for the name of the Object.
		/// </summary>
        [XmlIgnore]
		[DataMember]
		public override string EntityName
		{
			// Returns the item name, not the list name, matching the entity it holds.
			get { return "CountryRegion"; }
			set { }
		}
		#endregion

		#region Class Constructors

		public CountryRegionList():base()
		{
		}

		#endregion
	}

	#endregion
}

#endregion
