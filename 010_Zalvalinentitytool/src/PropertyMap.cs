/*
 * Describes how one table column maps to a property of a generated entity, and supplies the values
 * that fill the property templates. The column constructor derives the name, store name, identity
 * flag, a primary-key marker and the C# type from the column's database type;
 * CreateMappingContainer then overlays metadata and replaces the marker with the key position.
 * Fields are serialized as XML attributes, and each Specified companion tells XmlSerializer
 * whether to write its field, so default values stay out of the file. GetTagValues turns the
 * result into a TagList for template expansion.
 */
namespace Zalvalin.entity.tool
{
    using System;
    using System.Xml.Serialization;
    using Zalvalin.Basics;
    using Zalvalin.Dbms;

    public class PropertyMap
    {
        /// <summary>
        /// Der Name im Entity Datenbankobjekt.
        /// </summary>
        [XmlAttribute]
        public string Name;
        /// <summary>
        /// Der Name im Datenspeicher.
        /// </summary>
        [XmlAttribute]
        public string StoreName;
        /// <summary>
        /// Der datentyp
        /// </summary>
        [XmlAttribute]
        public string DataType = "string";
        /// <summary>
        /// Der Originaldatentyp
        /// </summary>
        [XmlAttribute]
        public string OriginDataType = null;
        /// <summary>
        /// Name der visual anzuzeigen ist.
        /// </summary>
        [XmlAttribute]
        public string VisualName;
        /// <summary>
        /// Ob die Spalte als NULL zugelässig ist.
        /// </summary>
        [XmlAttribute]
        public bool IsNullable = true;
        /// <summary>
        /// XmlSerializer writes a field only when its Specified property returns true; the empty
        /// setter ignores what is read, so the getter alone decides. Here IsNullable is written
        /// only while it is true.
        /// </summary>
        [XmlIgnore]
        public bool IsNullableSpecified { get { return IsNullable; } set { } }
        /// <summary>
        /// Reihenfolge der Spalten bei der OrderBy PrimaryKey Abfrage.
        /// </summary>
        [XmlAttribute]
        public int PrimaryOrder = 0;
        /// <summary>
        /// Only positive orders are written, so the -1 marker that the column constructor sets for
        /// key columns stays out of the XML.
        /// </summary>
        [XmlIgnore]
        public bool PrimaryOrderSpecified { get { return PrimaryOrder > 0; } set { } }
        /// <summary>
        /// Ob die Spalte der IDENTITY Kandidat ist.
        /// </summary>
        [XmlAttribute]
        public bool IsIdentity = false;
        [XmlIgnore]
        public bool IsIdentitySpecified { get { return IsIdentity; } set { } }
        /// <summary>
        /// Die Spalte nicht über den WebService sichtbar.
        /// </summary>
        [XmlAttribute]
        public bool IsWsHidden = false;
        [XmlIgnore]
        public bool IsWsHiddenSpecified { get { return IsWsHidden; } set { } }
        /// <summary>
        /// Die Spalte ist ignoriert
        /// </summary>
        [XmlAttribute]
        public bool IsIgnored = false;
        [XmlIgnore]
        public bool IsIgnoredSpecified { get { return IsIgnored; } set { } }
        /// <summary>
        /// Die Sortierordnung im Entwurf
        /// </summary>
        [XmlAttribute]
        public int FieldOrder = 0;
        /// <summary>
        /// FieldOrder is written only when it is above zero, so the default of 0 never appears.
        /// </summary>
        [XmlIgnore]
        public bool FieldOrderSpecified { get { return FieldOrder > 0; } set { } }
        /// <summary>
        /// Gruppierungsname zur besseren Selektion in CRUD Static Methoden
        /// </summary>
        [XmlAttribute]
        public string ColumnGroup;

        /// <summary>
        /// This parameterless constructor is needed by XmlSerializer and is used for relation
        /// property copies and for Clone.
        /// </summary>
        public PropertyMap()
        {
        }

        public PropertyMap(Column column, Table table)
        {
            Name = MappingContainer.ConvertToName(column.Name, false);
            this.StoreName = column.Name;
            this.IsIdentity = column.IS_IDENTITY;
            // -1 flags a primary-key column before its position is known; CreateMappingContainer
            // later replaces it with the 1-based position in the key.
            this.PrimaryOrder = (table.IsPrimaryColumn(column.Name)) ? -1 : 0;
            // GetDataType throws for an unknown column type, so such a column aborts building the
            // mapping.
            this.DataType = GetDataType(column);
        }

        /// <summary>
        /// Wenn gable ist wurde ein Datentyp richtig in einen Nullable Datentyp konvertiert.
        /// </summary>
        /// <returns></returns>
        public bool IsEnum()
        {
            // True only when metadata replaced the derived type (OriginDataType set and
            // different), the new type contains a question mark, and the original is one of the
            // listed nullable integer types, matched as a case-insensitive substring. An int
            // column overridden as Status? gives true; the same column overridden as string gives
            // false, because string has no question mark.
            if (!string.IsNullOrEmpty(OriginDataType) && !Zeichen.Eq(DataType, OriginDataType) && DataType.IndexOf("?") != -1)
            {
                var dataType = OriginDataType;
                if ("byte?,short?,long?,int?,int64?".IndexOf(dataType, StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Checks the column's DATA_TYPE against known type names in order and returns the first
        /// match. Text types give string; numeric, date, time and Guid types give nullable value
        /// types; binary types give byte[]. For example, int4 gives int?, timestamp gives byte[]
        /// and timestamptz gives DateTime?. Any other name throws.
        /// </summary>
        private string GetDataType(Column column)
        {
            var dataType = "string";
            if (Zeichen.Eq(column.DATA_TYPE, "string") ||
                Zeichen.Eq(column.DATA_TYPE, "nvarchar") ||
                Zeichen.Eq(column.DATA_TYPE, "varchar") ||
                Zeichen.Eq(column.DATA_TYPE, "char") ||
                Zeichen.IsEntry(column.DATA_TYPE, "nchar,bpchar"))
                dataType = "string";
            else if (Zeichen.IsEntry(column.DATA_TYPE, "int,integer,int4"))
                dataType = "int?";
            else if (Zeichen.IsEntry(column.DATA_TYPE, "bigint,int8"))
                dataType = "long?";
            else if (Zeichen.Eq(column.DATA_TYPE, "tinyint"))
                dataType = "byte?";
            else if (Zeichen.IsEntry(column.DATA_TYPE, "smallint,int2"))
                dataType = "short?";
            else if (Zeichen.IsEntry(column.DATA_TYPE, "bit,bool"))
                dataType = "bool?";
            else if (Zeichen.IsEntry(column.DATA_TYPE, "float,float8"))
                dataType = "double?";
            else if (Zeichen.IsEntry(column.DATA_TYPE, "real,float4"))
                dataType = "float?";
            else if (Zeichen.Eq(column.DATA_TYPE, "money"))
                dataType = "decimal?";
            else if (Zeichen.Eq(column.DATA_TYPE, "smallmoney"))
                dataType = "decimal?";
            else if (Zeichen.Eq(column.DATA_TYPE, "numeric"))
                dataType = "decimal?";
            else if (Zeichen.Eq(column.DATA_TYPE, "decimal"))
                dataType = "decimal?";

            else if (Zeichen.IsEntry(column.DATA_TYPE, "datetime,timestamptz"))
                dataType = "DateTime?";
            else if (Zeichen.Eq(column.DATA_TYPE, "smalldatetime"))
                dataType = "DateTime?";
            else if (Zeichen.Eq(column.DATA_TYPE, "time"))
                dataType = "TimeSpan?";
            else if (Zeichen.Eq(column.DATA_TYPE, "date"))
                dataType = "DateTime?";

            else if (Zeichen.IsEntry(column.DATA_TYPE, "uniqueidentifier,uuid"))
                dataType = "Guid?";
            else if (Zeichen.Eq(column.DATA_TYPE, "image"))
                dataType = "byte[]";
            else if (Zeichen.Eq(column.DATA_TYPE, "ntext"))
                dataType = "string";
            else if (Zeichen.Eq(column.DATA_TYPE, "text"))
                dataType = "string";
            else if (Zeichen.Eq(column.DATA_TYPE, "geography"))
                dataType = "string";
            else if (Zeichen.Eq(column.DATA_TYPE, "xml"))
                dataType = "string";
            else if (Zeichen.Eq(column.DATA_TYPE, "hierarchyid"))
                dataType = "string";
            else if (Zeichen.IsEntry(column.DATA_TYPE, "varbinary,bytea"))
                dataType = "byte[]";
            else if (Zeichen.Eq(column.DATA_TYPE, "timestamp"))
                dataType = "byte[]";
            else if (Zeichen.Eq(column.DATA_TYPE, "number"))
                dataType = "decimal?";
            else if (Zeichen.IsEntry(column.DATA_TYPE, "nvarchar2,varchar2"))
                dataType = "string";
            else if (Zeichen.IsEntry(column.DATA_TYPE, "blob,clob,raw"))
                dataType = "byte[]";
            else if (Zeichen.IsEntry(column.DATA_TYPE, "xmltype"))
                dataType = "string";
            else if (Zeichen.Eq(column.DATA_TYPE, "sql_variant"))
                dataType = "string";
            else
                throw new Exception(string.Format("{0}: unbekannter Typ", column.DATA_TYPE));
            return dataType;
        }

        public TagList GetTagValues()
        {
            var l = new TagList();
            l.Add("[propertyname]", Name);
            l.Add("[datatype]", DataType);
            l.Add("[column]", StoreName);
            // Without a metadata type override the original type equals DataType, so
            // [origindatatype] repeats it.
            l.Add("[origindatatype]", string.IsNullOrEmpty(OriginDataType) ? DataType : OriginDataType);
            // Emits the serialization attribute text for the property, with IgnoreDataMember when
            // the property is hidden from the web service.
            l.Add("[datamember]", (IsWsHidden) ? "[IgnoreDataMember]" : "[DataMember]");
            l.Add("[columngroup]", ColumnGroup);
            l.Add("[fieldorder]", FieldOrder.ToString());
            return l;
        }

        /// <summary>
        /// Copies only type, identity, nullability, primary order, name and store name;
        /// OriginDataType, VisualName, ColumnGroup, FieldOrder and the hidden and ignored flags
        /// stay at their defaults.
        /// </summary>
        public PropertyMap Clone()
        {
            var propertyMap = new PropertyMap();
            propertyMap.DataType = DataType;
            propertyMap.IsIdentity = IsIdentity;
            propertyMap.IsNullable = IsNullable;
            propertyMap.PrimaryOrder = PrimaryOrder;
            propertyMap.Name = Name;
            propertyMap.StoreName = StoreName;
            return propertyMap;
        }
    }
}
