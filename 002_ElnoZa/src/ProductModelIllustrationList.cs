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
    public class ProductModelIllustrationList : WebEntityList<ProductModelIllustration>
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
                // The list shares the item's entity name and mapping.
                return ProductModelIllustrationFactory.EntityName;
            }
            set
            {
            }
        }
    }
}
