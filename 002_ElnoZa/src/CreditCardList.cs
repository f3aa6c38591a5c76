using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;

using Zalvalin.Basics;
using Zalvalin.Frame;

#region AdventireWorks specification

namespace ElnoZa
{
	#region CreditCardList

	/// <summary>
	/// Entity CreditCard list class.
	/// </summary>
	[DataContract]
	[Serializable]
	public class CreditCardList : WebEntityList<CreditCard>
	{
		#region Serialization/deserialization methods

		/// <summary>
		/// Constant-like value for the name of the Object.
		/// </summary>
        [XmlIgnore]
		[DataMember]
		public override string EntityName
		{
			// Returns the entity name, CreditCard, not a list name.
			get { return "CreditCard"; }
			set { }
		}
		#endregion

		#region Class Constructors

		public CreditCardList():base()
		{
		}

		#endregion
	}

	#endregion
}

#endregion
