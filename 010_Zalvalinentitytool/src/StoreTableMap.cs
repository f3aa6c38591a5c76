/*
 * Describes one database table of an entity in the mapping XML: its name, optional schema,
 * visibility flag and column property mappings.
 */
using System.Xml.Serialization;
using Zalvalin.Dbms;
using Zalvalin.Basics;

namespace Zalvalin.entity.tool
{
    public class StoreTableMap
    {
        [XmlAttribute]
        public string Name;
        [XmlAttribute]
        public string TableSchema = null;

        [XmlAttribute]
        public bool IsWsHidden = false; // not available - no GetList() with this entity

        public PropertyMap[] Property;
    }
}
