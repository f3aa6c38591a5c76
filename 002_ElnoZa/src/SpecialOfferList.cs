using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Zalvalin.Frame;

namespace ElnoZa
{
	/// <summary>
	/// Represents a ordered collection of SpecialOffer items.<br></br>
	/// It is derived from the List of type <see cref="ElnoZa.SpecialOffer"/>.
	/// </summary>
	/// <seealso cref="SpecialOffer"/>"
	/// <seealso cref="SpecialOfferFactory"/>

	[Serializable]
	[DataContract]
	public class SpecialOfferList : Zalvalin.Frame.WebEntityList<SpecialOffer>
	{
		/// <summary>
		/// Gets or sets the entity name to be used by <see cref="SpecialOffer"/> objects.
		/// </summary>
		/// <value>
		/// Always "SpecialOffer"; values set are ignored.
		/// </value>
		/// <seealso cref="SpecialOffer.EntityName"/>

		[XmlIgnore]
		[DataMember]
		public override string EntityName
		{
			// The name is fixed to match SpecialOffer.EntityName. Assigned values are ignored.
			get { return "SpecialOffer"; }
			set {}
		}

		/// <summary>
		/// Constructs an empty SpecialOfferList.
		/// </summary>

		public SpecialOfferList()
			: base()
		{
		}
	}
}
