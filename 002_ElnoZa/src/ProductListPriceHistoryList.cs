using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Zalvalin.Basics;
using Zalvalin.Frame;

namespace ElnoZa
{
    /// <summary>
    /// WebEntityList class.<br />
    /// Maps to database table .<br />
	/// </summary>
    [Serializable]
    [DataContract]
    public class ProductListPriceHistoryList : WebEntityList<ProductListPriceHistory>
    {
        /// <summary>
        /// Gets the name of the entity list.
        /// </summary>
		[XmlIgnoreAttribute()]
        [DataMember()]
        public override string EntityName
        {
            get
            {
                // Items and list share the entity name, so the list resolves to the same factory
                // mapping as its items.
                return ProductListPriceHistoryFactory.EntityName;
            }
            // Ignored setter that lets data contract serialization round-trip the member without
            // changing the name.
            set
            {
            }
        }
    }
}
