using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Zalvalin.Frame;

namespace ElnoZa
{
	/// <summary>
	/// Represents a ordered collection of ShoppingCartItem items.<br></br>
	/// It is derived from the List of type <see cref="ElnoZa.ShoppingCartItem"/>.
	/// </summary>
	/// <seealso cref="ShoppingCartItem"/>"
	/// <seealso cref="ShoppingCartItemFactory"/>

	[Serializable]
	[DataContract]
	public class ShoppingCartItemList : Zalvalin.Frame.WebEntityList<ShoppingCartItem>
	{
		/// <summary>
		/// Gets or sets the entity name to be used by <see cref="ShoppingCartItem"/> objects.
		/// </summary>
		/// <value>
		/// Always "ShoppingCartItem"; values set are ignored.
		/// </value>
		/// <seealso cref="ShoppingCartItem.EntityName"/>

		[XmlIgnore]
		[DataMember]
		public override string EntityName
		{
			// The name is fixed to match ShoppingCartItem.EntityName. Values assigned, for example
			// by deserialization, are ignored.
			get { return "ShoppingCartItem"; }
			set {}
		}

		/// <summary>
		/// Constructs an empty ShoppingCartItemList.
		/// </summary>

		public ShoppingCartItemList()
			: base()
		{
		}
	}
}
