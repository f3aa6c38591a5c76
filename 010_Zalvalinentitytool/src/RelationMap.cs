namespace Zalvalin.entity.tool
{
    using System.Xml.Serialization;

    /// <summary>
    /// One side of a relation between entities; the generator stores it as Parent on the child
    /// entity and as SubItems on the parent entity.
    /// </summary>
    public class RelationMap
    {
        /// <summary>
        /// Name der Relation.
        /// </summary>
        [XmlAttribute]
        public string Name;
        /// <summary>
        /// Name der Entity.
        /// </summary>
        [XmlAttribute]
        public string EntityName;
        /// <summary>
        /// Name vom Datenspeicher.
        /// </summary>
        [XmlAttribute]
        public string StoreName;
        /// <summary>
        /// Name vom Schema im Datenspeicher.
        /// </summary>
        [XmlAttribute]
        public string SchemaName;
        /// <summary>
        /// Grund übergerodnete Objekte zu ignorieren.
        /// </summary>
        [XmlAttribute]
        public bool Ignore = false;
        /// <summary>
        /// Die übergeordnete Tabelle ist für den WebService sichtbar
        /// </summary>
        [XmlAttribute]
        public bool IsForeignWsVisible = false;
        /// <summary>
        /// Die untergeordneten Tabellen sind für den WebService sichtbar.
        /// </summary>
        [XmlAttribute]
        public bool IsSubItemWsVisible = false;
        /// <summary>
        /// Wird intern verwendet
        /// </summary>
        [XmlAttribute]
        public string MemberName;
        /// <summary>
        /// Wird intern verwendet
        /// </summary>
        [XmlElement]
        public PropertyMap[] Property;
        /// <summary>
        /// Wird intern verwendet
        /// </summary>
        [XmlAttribute]
        public string OrderBy;

        /// <summary>
        /// Returning true makes the serializer always write Ignore, IsForeignWsVisible and
        /// IsSubItemWsVisible, false values included.
        /// </summary>
        [XmlIgnore]
        public bool IgnoreSpecified { get { return true; } set { } }
        [XmlIgnore]
        public bool IsForeignWsVisibleSpecified { get { return true; } set { } }
        [XmlIgnore]
        public bool IsSubItemWsVisibleSpecified { get { return true; } set { } }
    }
}
