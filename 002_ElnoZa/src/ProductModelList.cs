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
    public class ProductModelList : WebEntityList<ProductModel>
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
                // The list uses the item's entity name to find the same factory mapping.
                return ProductModelFactory.EntityName;
            }
            set
            {
            }
        }
    }
}
