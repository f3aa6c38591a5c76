namespace Zalvalin.entity.tool
{
    using System.Linq;
    using System.Xml.Serialization;
    using Zalvalin.Basics;
    using Zalvalin.Frame;

    /// <summary>
    /// Sorted and compared by table, schema and column name, ignoring case; a null ColumnName marks
    /// the table entry itself.
    /// </summary>
    public class MetaData : System.IComparable<MetaData>
    {
        /// <summary>
        /// Name der Tabelle im Datenspeicher.
        /// </summary>
        [XmlAttribute]
        public string TableName;
        /// <summary>
        /// Name des Schemas im Datenspeicher.
        /// </summary>
        [XmlAttribute]
        public string TableSchema;
        /// <summary>
        /// Name der Spalte im Datenspeicher.
        /// </summary>
        [XmlAttribute]
        public string ColumnName;
        /// <summary>
        /// Name der Entity im Pogrammcode
        /// </summary>
        [XmlAttribute]
        public string ClassName;
        /// <summary>
        /// Name der Entity Eigenschaft im Programmcode
        /// </summary>
        [XmlAttribute]
        public string PropertyName;
        /// <summary>
        /// Ignoriert die Eigenschaft der Entity Eigenschaft im Programmcode
        /// </summary>
        [XmlAttribute]
        public bool Ignore = false;
        /// <summary>
        /// The *Specified members that return the flag make the serializer write a flag only when
        /// it is true, which keeps the metadata file short.
        /// </summary>
        [XmlIgnore]
        public bool IgnoreSpecified { get { return Ignore; } set { } }
        /// <summary>
        /// Der Name einer Basisklasse.
        /// </summary>
        [XmlAttribute]
        public string BaseEntity;
        /// <summary>
        /// Gibt an ob die Entity eine abgeschlossenen Datensatz liefern soll.
        /// </summary>
        [XmlAttribute]
        public bool HaveSingleton = false;
        [XmlIgnore]
        public bool HaveSingletonSpecified { get { return HaveSingleton; } set { } }
        /// <summary>
        /// Gibt an ob die Entity immer abgerufen werden muss.
        /// </summary>
        [XmlAttribute]
        public bool IsBasic = false;
        [XmlIgnore]
        public bool IsBasicSpecified { get { return IsBasic; } set { } }
        /// <summary>
        /// Gibt an ob die Entity im Ws versteckt bleibt.
        /// </summary>
        [XmlAttribute]
        public bool IsWsHidden = false;
        [XmlIgnore]
        public bool IsWsHiddenSpecified { get { return IsWsHidden; } set { } }
        /// <summary>
        /// Gibt an ob die Tabelle für die manuelle Bearbeitung zugänglich ist.
        /// </summary>
        [XmlAttribute]
        public bool IsVisual = false;
        [XmlIgnore]
        public bool IsVisualSpecified { get { return IsVisual; } set { } }
        /// <summary>
        /// Gruppierungsname zur besseren Selektion in CRUD Static Methoden
        /// </summary>
        [XmlAttribute]
        public string ColumnGroup;
        /// <summary>
        /// Name der Datei (ohne suffix) in der die Entity definiert ist.
        /// </summary>
        [XmlAttribute]
        public string FileName;
        /// <summary>
        /// Der Datentyp der Spalte im Programmcode. wenn der Wert * ist dann wird der Datentyp anhand des SQLServer Typs ermittelt.
        /// </summary>
        [XmlAttribute]
        public string PropertyDataType;
        /// <summary>
        /// Name der Entity die visual angezeigt werden soll
        /// </summary>
        [XmlAttribute]
        public string VisualName;
        /// <summary>
        /// Der Zugriff auf eine Eigenschaft
        /// </summary>
        [XmlElement]
        public string Query;
        /// <summary>
        /// Gibt an welche Stufe man braucht um auf jede Entity zugreifen zu können.
        /// Werrte kleiner dem Entity wert wird KEIN Zugriff gewährt
        /// </summary>
        [XmlAttribute]
        public AccessLevel ReadAccessLevel = AccessLevel.Undefined;
        /// <summary>
        /// The access level is written only when it is not Undefined.
        /// </summary>
        [XmlIgnore]
        public bool ReadAccessLevelSpecified { get { return ReadAccessLevel != AccessLevel.Undefined; } set { } }
        /// <summary>
        /// Gibt an welche Stufe man braucht um die Entities speichern zu können.
        /// Werrte kleiner dem Entity wert wird KEIN Zugriff gewährt
        /// </summary>
        [XmlAttribute]
        public AccessLevel WriteAccessLevel = AccessLevel.Undefined;
        [XmlIgnore]
        public bool WriteAccessLevelSpecified { get { return WriteAccessLevel != AccessLevel.Undefined; } set { } }
        /// <summary>
        /// Gibt an welche Stufe man braucht um auf die Entities löschen zu können.
        /// Werrte kleiner dem Entity wert wird KEIN Zugriff gewährt
        /// </summary>
        [XmlAttribute]
        public AccessLevel RemoveAccessLevel = AccessLevel.Undefined;
        [XmlIgnore]
        public bool RemoveAccessLevelSpecified { get { return RemoveAccessLevel != AccessLevel.Undefined; } set { } }

        /// <summary>
        /// Ermittelt den Datenbank Id.
        /// </summary>
        [XmlAttribute]
        public string DatabaseId;

        /// <summary>
        /// Two entries that differ only in letter case count as equal, so a sorted list throws on
        /// Add if it already holds one of them.
        /// </summary>
        public int CompareTo(MetaData other)
        {
            int mark = 0;
            if (mark == 0)
                mark = string.Compare(TableName, other.TableName, true);
            if (mark == 0)
                mark = string.Compare(TableSchema, other.TableSchema, true);
            if (mark == 0)
                mark = string.Compare(ColumnName, other.ColumnName, true);
            return mark;
        }
    }

    public class MetaDataList : System.Collections.Generic.SortedList<MetaData, object>
    {
        public MetaDataList()
            : base()
        {

        }
    }

    /// <summary>
    /// Identified by its Name only (case ignored); the tables named are not part of the comparison.
    /// </summary>
    public class RelationMetaData : System.IComparable<RelationMetaData>
    {
        /// <summary>
        /// Der Name der Relation im Datenspeicher
        /// </summary>
        [XmlAttribute]
        public string Name;
        /// <summary>
        /// Die Untergeordnete Tabelle. Für eine OneToMany Relation.
        /// </summary>
        [XmlAttribute]
        public string FromTable;
        /// <summary>
        /// Das Untergeordnete Schema. Für eine OneToMany Relation.
        /// </summary>
        [XmlAttribute]
        public string FromTableSchema;
        /// <summary>
        /// Die Übergeordnete Tabelle. Für eine OneToMany Relation.
        /// </summary>
        [XmlAttribute]
        public string ToTable;
        /// <summary>
        /// Das Übergeordnete Schema. Für eine OneToMany Relation.
        /// </summary>
        [XmlAttribute]
        public string ToTableSchema;
        /// <summary>
        /// Die Spalte basiert auf Map Eigenschaft
        /// </summary>
        [XmlElement]
        public string[] Column;
        /// <summary>
        /// Die Übergeordnete Tabelle soll im Ws ignoriert werden.
        /// </summary>
        [XmlAttribute]
        public bool IgnoreParent = false;
        /// <summary>
        /// Always written, false values included.
        /// </summary>
        [XmlIgnore]
        public bool IgnoreParentSpecified { get { return true; } set { } }
        /// <summary>
        /// Die Untergeordneten Tabellen sollen im Ws ignoriert werden.
        /// </summary>
        [XmlAttribute]
        public bool IgnoreSubItems = false;
        [XmlIgnore]
        public bool IgnoreSubItemsSpecified { get { return true; } set { } }
        /// <summary>
        /// Gibt an ob die übergeordnete Tabelle im Ws sichtbar wird
        /// </summary>
        [XmlAttribute]
        public bool IsForeignWsVisible = false;
        [XmlIgnore]
        public bool IsForeignWsVisibleSpecified { get { return IsForeignWsVisible; } set { } }
        /// <summary>
        /// Gibt an ob die untergeordneten Tabellen im Ws sichtbar werden.
        /// </summary>
        [XmlAttribute]
        public bool IsSubItemWsVisible = false;
        [XmlIgnore]
        public bool IsSubItemWsVisibleSpecified { get { return IsSubItemWsVisible; } set { } }
        /// <summary>
        /// Signalisiert wie die Ergebnismenge bei dem Aufruf der untergeordneten Tabelle sortiert werden soll.
        /// </summary>
        [XmlAttribute]
        public string OrderBy;
        /// <summary>
        /// Der Member-Name im Code.
        /// </summary>
        [XmlAttribute]
        public string MemberName;

        /// <summary>
        /// A null Name sorts before every other name.
        /// </summary>
        public int CompareTo(RelationMetaData other)
        {
            return string.Compare(this.Name, other.Name, true);
        }

    }
    public class RelationMetaList : System.Collections.Generic.SortedList<RelationMetaData, object>
    {
        public RelationMetaList()
            : base()
        {

        }
    }

    /// <summary>
    /// Root of the metadata file; the serializer goes through the Items and Relations arrays, while
    /// the code uses the sorted lists behind them.
    /// </summary>
    public class MappingMetaData
    {

        [XmlAttribute(AttributeName = "xsi_schemaLocation")]
        public string xsiSchemaLocation = "http://www.w3.org/2001/XMLSchema schema-metadata.xsd";

        /// <summary>
        /// Die eigenschaften der Tabellenspalten
        /// </summary>
        [XmlIgnore]
        public MetaDataList SortedItems = new MetaDataList();
        /// <summary>
        /// Die Eigenschaften der Tabellenspalten
        /// </summary>
        public MetaData[] Items
        {
            // Adds to the existing list instead of replacing it; a case-insensitive duplicate in
            // the file makes Add throw, which stops the load.
            set
            {
                foreach (MetaData metaData in value)
                {
                    SortedItems.Add(metaData, null);
                }
            }
            get
            {
                // Returns a copy in sorted order, so changing the array itself has no effect on
                // the list; the entries in it are the same objects, though.
                return SortedItems.Keys.ToArray();
            }
        }

        [XmlIgnore]
        public RelationMetaList SortedRelations = new RelationMetaList();
        /// <summary>
        /// Die Relation von Tabelle zu Tabelle
        /// </summary>
        public RelationMetaData[] Relations
        {
            set
            {
                foreach (RelationMetaData metaData in value)
                {
                    SortedRelations.Add(metaData, null);
                }
            }
            get
            {
                return SortedRelations.Keys.ToArray();
            }
        }

        public void Save(string fileName)
        {
            MappingUtil.Save(fileName, this);
        }

        /// <summary>
        /// Entries saved without a schema get "dbo", so they still match schema tables on later
        /// runs. The list is sorted again after that; an entry that then equals an earlier one is
        /// left out.
        /// </summary>
        public static MappingMetaData Load(string fileName)
        {
            System.Xml.Serialization.XmlSerializer ser = new System.Xml.Serialization.XmlSerializer(typeof(MappingMetaData));
            using (var sr = new System.IO.StreamReader(fileName))
            {
                MappingMetaData result = (MappingMetaData)ser.Deserialize(sr);
                MetaData[] loadedItems = result.Items;
                result.SortedItems.Clear();
                foreach (MetaData item in loadedItems)
                {
                    if (item.TableSchema == null) item.TableSchema = "dbo";
                    if (!result.SortedItems.ContainsKey(item)) result.SortedItems.Add(item, null);
                }
                return result;
            }
        }

    }
}
