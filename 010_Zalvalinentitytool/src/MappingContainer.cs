/*
 * Describes the XML mapping between database tables and generated entity classes, and turns it
 * into tag values for code templates. A MappingContainer holds EntityMaps, each with
 * StoreTableMaps of PropertyMaps plus parent and sub-item relations, and Read/Save move it to and
 * from XML. ConvertToName turns table and column names into C# identifiers, following switches on
 * Program. EntityMap.ExtractTemplate walks every property of every table and renders member,
 * backward-compatibility, visual-item, register-field and constant snippets. After the last table
 * it renders the entity-wide foreign-key and sub-list members and collects everything into one
 * TagList keyed by bracketed tag names.
 */
using System;
using System.Text.RegularExpressions;
using System.Xml;
using System.Xml.Serialization;
using System.IO;
using Zalvalin.Dbms;
using Zalvalin.Frame;
using Zalvalin.Basics;

namespace Zalvalin.entity.tool
{
    /// <summary>
    /// Root of the mapping document; Items is searched by GetEntityMap when relations are resolved.
    /// </summary>
    public class MappingContainer
    {
        [XmlAttribute]
        public string Name;

        /// <summary>
        /// One EntityMap per generated entity; lookups iterate it directly, so it must be filled
        /// before GetEntityMap is called.
        /// </summary>
        public EntityMap[] Items;

        /// <summary>
        /// Serialized as a plain attribute literally named xsi_schemaLocation; the initializer
        /// supplies its value for a newly created container.
        /// </summary>
        [XmlAttribute(AttributeName = "xsi_schemaLocation")]
        public string xsiSchemaLocation = "http://www.w3.org/2001/XMLSchema evvonor-modellmapping.xsd";

        #region Methoden
        /// <summary>
        /// Returns the first entity that has any table matching both the name (Zeichen.Eq) and the
        /// schema (Zeichen.EqNull), so an entity with several tables is found through any of them;
        /// returns null when nothing matches.
        /// </summary>
        public EntityMap GetEntityMap(string tableName, string schema)
        {
            foreach (EntityMap item in Items)
            {
                foreach (var tab in item.Table)
                {
                    if (Zeichen.Eq(tab.Name, tableName) && Zeichen.EqNull(tab.TableSchema, schema)) return item;
                }
            }
            return null;
        }

        /// <summary>
        /// With IncludeSchemaInEntityName set and a schema other than "dbo", the converted schema
        /// is prefixed: schema "sales", table "orders" gives "Sales" + "Orders" = "SalesOrders".
        /// </summary>
        public static string ConvertToName(StoreTableMap table)
        {
            if (Program.IncludeSchemaInEntityName && !String.IsNullOrWhiteSpace(table.TableSchema) && Zeichen.Ne(table.TableSchema, "dbo"))
                return ConvertToName(table.TableSchema, false) + ConvertToName(table.Name, false);
            else
                return ConvertToName(table.Name, false);
        }
        /// <summary>
        /// Same rule for a database Table; it differs from the StoreTableMap overload only in the
        /// isTable flag it passes.
        /// </summary>
        public static string ConvertToName(Table table)
        {
            if (Program.IncludeSchemaInEntityName && !String.IsNullOrWhiteSpace(table.TABLE_SCHEMA) && Zeichen.Ne(table.TABLE_SCHEMA, "dbo"))
                return ConvertToName(table.TABLE_SCHEMA, true) + ConvertToName(table.Name, false);
            else
                return ConvertToName(table.Name, true);
        }
        /// <summary>
        /// Builds an identifier from a database name in three steps: umlaut spelling, optional
        /// word-by-word decoration, then a leading-digit prefix and replacement of leftover special
        /// characters.
        /// </summary>
        public static string ConvertToName(string tableName, bool isTable = false)
        {
            string convName = "";
            // Pairs: each even entry is replaced by the entry after it, which is why the loop
            // steps by two; "Größe" becomes "Groesse".
            var umlaute = new string[] { "ä", "ae", "ü", "ue", "ö", "oe", "Ä", "Ae", "Ü", "Ue", "Ö", "Oe", "ß", "ss" };
            var noOString = tableName;
            for (int i = 0; i < umlaute.Length; i += 2)
            {
                noOString = noOString.Replace(umlaute[i], umlaute[i + 1]);
            }

            // With NoDecoration the name is kept as is, apart from the umlaut, digit and
            // special-character steps.
            if (!Program.NoDecoration) // ConvertIt!!
            {
                // A single character is returned uppercased at once and skips the digit and
                // special-character steps below.
                if (noOString.Length == 1)
                    return noOString.ToUpper();

                // A leading type prefix is moved to the end as a trailing word: "txt_kunden_name"
                // becomes "kunden_name_txt_". Later prefixes are tested against the already
                // rotated string, ignoring case under the current culture.
                var removePrefixes = new string[] { "txt_", "anz_", "nr_", "me_", "bol_", "dat_" };
                foreach (var prefix in removePrefixes)
                {
                    if (noOString.StartsWith(prefix, StringComparison.CurrentCultureIgnoreCase))
                    {
                        noOString = noOString.Substring(prefix.Length) + "_" + prefix;
                    }
                }
                // A fixed leading prefix is cut off before tokenizing.
                if (Zeichen.StartsWith(noOString, "GarveRix Transport GmbH$"))
                {
                    noOString = noOString.Substring("GarveRix Transport GmbH$".Length);
                }

                // Tokens are a run of capitals with digits ("ID"), a capital followed by lowercase
                // or digits, an underscore, a lowercase word, a single alphanumeric, or '%'.
                // Characters matching none of these, such as space, '-' or '$', are dropped,
                // because only matched tokens are appended.
                Regex rx = new Regex("([A-Z][A-Z0-9]+|[A-Z][a-z0-9]+|_|[a-z][a-z0-9]+|[a-zA-Z0-9]|%)");
                var result = rx.Matches(noOString);
                foreach (Match m in result)
                {
                    // From here noOString holds the current token, not the whole name.
                    noOString = m.Value;
                    string nO = noOString.ToUpper(), nkO = noOString.ToLower();
                    // These three words append nothing, so they vanish from the result.
                    if (Zeichen.Eq(noOString, "Programm") || Zeichen.Eq(noOString, "Stammdaten") || Zeichen.Eq(noOString, "Bewegungsdaten"))
                    {
                    }
                    else
                    {
                        // A token like "Artikel" (capital, then lowercase) is copied unchanged.
                        // Any other token gets its first character uppercased and the rest
                        // lowercased. "ArtikelID" therefore becomes "Artikel" + "Id" =
                        // "ArtikelId", and "kunden" becomes "Kunden".
                        bool toUpperCaseAlready = (noOString.Length > 1) && (noOString[0] == nO[0] && noOString[1] == nkO[1]);
                        int index = 0; // zaehlt Zeichen durch
                        for (int i = 0; i < noOString.Length; i++)
                        {
                            // Underscores arrive only as their own token and append nothing, so
                            // "kunden_name_txt_" ends as "KundenNameTxt".
                            if (noOString[i] == '_')
                            {
                                index = 0;
                            }
                            else if (noOString[i] == '%')
                            {
                                index = 0;
                                // '%' is spelled out, so "Anteil%" becomes "AnteilPercent".
                                convName += "Percent";
                            }
                            else if (toUpperCaseAlready)
                            {
                                convName += noOString[i];
                            }
                            else
                            {
                                // index counts characters within the token, so only its first
                                // character is uppercased.
                                if (index == 0)
                                {
                                    convName += nO[i];
                                }
                                else
                                {
                                    convName += nkO[i];
                                }
                                index++;
                            }
                        }
                    }
                }

            }
            else
            {
                convName = noOString;
            }

            // A leading digit gets a "C" prefix to form a valid identifier: "1abc" tokenizes to
            // "1" and "abc" and ends as "C1Abc".
            if (Char.IsDigit(convName[0])) convName = (isTable ? "C" : "C") + convName;

            // GENERATOR HAT FOLGENDES PROBLEM: SONDERZEICHEN KOENNEN WUERDE GENERIEREN, DESHALB EINFACH RAUSNEHMEN
            for (int i = 0; i < convName.Length; i++)
            {
                Char ch = convName[i];
                // Every remaining character that is neither a letter, a digit nor '_' becomes '_',
                // with all its occurrences replaced at once; with NoDecoration, "Kunden Nr"
                // becomes "Kunden_Nr".
                if (ch != '_' && !Char.IsLetterOrDigit(ch)) convName = convName.Replace(ch, '_');
            }
            return convName;
        }

        /// <summary>
        /// Lowercases only the first character, so "KundenNr" becomes "kundenNr"; the name must not
        /// be empty. GetPrimaryKeyProps uses it for parameter and JSON names.
        /// </summary>
        public static string CamelName(string name)
        {
            string camel = "";
            camel += name.ToLower()[0];
            camel += name.Substring(1);
            return camel;
        }

        public void Save(string mappingFile)
        {
            MappingUtil.Save(mappingFile, this);
        }

        /// <summary>
        /// Opens the file read-only, so a missing file throws. DTDs are ignored and, with no
        /// XmlResolver, no external resources are resolved while deserializing.
        /// </summary>
        public static MappingContainer Read(string fileName)
        {
            XmlSerializer xs = new XmlSerializer(typeof(MappingContainer));
            using (FileStream fs = new FileStream(fileName, FileMode.Open, FileAccess.Read))
            {
                XmlReaderSettings settings = new XmlReaderSettings { DtdProcessing = DtdProcessing.Ignore, XmlResolver = null };
                using (XmlReader reader = XmlReader.Create(fs, settings))
                {
                    MappingContainer mapping = (MappingContainer)xs.Deserialize(reader);
                    return mapping;
                }
            }
        }
        #endregion

    }

    /// <summary>
    /// One generated entity: attributes and child elements come from the mapping XML. Model is set
    /// only by the constructor that takes a DatabaseModel, and ExtractTemplate needs it to load
    /// foreign tables.
    /// </summary>
    public class EntityMap
    {
        [XmlIgnore]
        public DatabaseModel Model;
        [XmlAttribute]
        public string Name;
        [XmlAttribute]
        public string FileName;
        [XmlAttribute]
        public string DatabaseId;
        [XmlElement]
        public string Query;
        [XmlAttribute]
        public bool IsWsHidden = false;

        /// <summary>
        /// Any value other than "WebEntity" makes GetTagValues add friend-factory tags.
        /// </summary>
        [XmlAttribute]
        public string BaseEntity = "WebEntity";

        [XmlAttribute]
        public bool HaveSingleton = false;


        [XmlAttribute]
        public bool IsBasic = false;

        /// <summary>
        /// XmlSerializer's Specified convention: IsVisual is written only when true, and the empty
        /// setter discards what the serializer assigns.
        /// </summary>
        [XmlIgnore]
        public bool IsVisualSpecified { get { return IsVisual; } set { } } // hauptsache da!
        [XmlAttribute]
        public bool IsVisual = false;

        /// <summary>
        /// Each access level is written only when it is not Undefined; the same holds for the write
        /// and remove levels below.
        /// </summary>
        [XmlIgnore]
        public bool ReadAccessLevelSpecified { get { return ReadAccessLevel != AccessLevel.Undefined; } set { } }
        [XmlAttribute]
        public AccessLevel ReadAccessLevel = AccessLevel.Undefined;
        [XmlIgnore]
        public bool WriteAccessLevelSpecified { get { return WriteAccessLevel != AccessLevel.Undefined; } set { } }
        [XmlAttribute]
        public AccessLevel WriteAccessLevel = AccessLevel.Undefined;
        [XmlIgnore]
        public bool RemoveAccessLevelSpecified { get { return RemoveAccessLevel != AccessLevel.Undefined; } set { } }
        [XmlAttribute]
        public AccessLevel RemoveAccessLevel = AccessLevel.Undefined;

        // child informations        
        [XmlElement]
        public StoreTableMap[] Table;
        /// <summary>
        /// Cache for PrimaryKey, filled on first access and not rebuilt when Table changes
        /// afterwards.
        /// </summary>
        private System.Collections.Generic.IList<PropertyMap> _PrimaryKey = null; // ggf. fuer voellig generische Klasse
        [XmlIgnore]
        private System.Collections.Generic.IList<PropertyMap> PrimaryKey
        {
            get
            {
                if (_PrimaryKey == null)
                {
                    System.Collections.Generic.SortedList<int, PropertyMap> primary
                        = new System.Collections.Generic.SortedList<int, PropertyMap>();
                    foreach (StoreTableMap mapTab in Table)
                    {
                        foreach (PropertyMap mapProp in mapTab.Property)
                        {
                            if (mapProp.PrimaryOrder > 0)
                                primary.Add(mapProp.PrimaryOrder, mapProp);
                        }
                    }
                    _PrimaryKey = primary.Values;
                }
                return _PrimaryKey;
            }
            set
            { }
        }
        /// <summary>
        /// Parent holds relations from this entity's key columns to another entity; SubItems holds
        /// relations whose columns in another table point at this entity's key.
        /// </summary>
        [XmlElement]
        public RelationMap[] Parent = null;

        [XmlElement]
        public RelationMap[] SubItems = null;

        /// <summary>
        /// Parameterless constructor used by XmlSerializer; Model stays null.
        /// </summary>
        public EntityMap()
        {
            this.Model = null;
        }
        public EntityMap(DatabaseModel model)
        {
            this.Model = model;
        }

        #region Methoden
        /// <summary>
        /// Returns the first table of this entity matching name and schema, or null.
        /// </summary>
        public StoreTableMap GetTableMap(string tabName, string schemaName)
        {
            foreach (StoreTableMap mapTab in this.Table)
            {
                if (Zeichen.Eq(mapTab.Name, tabName) && Zeichen.EqNull(mapTab.TableSchema, schemaName))
                    return mapTab;
            }
            return null;
        }

        /// <summary>
        /// Searches all tables by column name (StoreName); the first match wins when tables share a
        /// column name.
        /// </summary>
        public PropertyMap GetPropertyMap(string colName)
        {
            foreach (StoreTableMap mapTab in this.Table)
            {
                foreach (PropertyMap mapProp in mapTab.Property)
                {
                    if (Zeichen.Eq(mapProp.StoreName, colName))
                        return mapProp;
                }
            }
            return null;
        }

        /// <summary>
        /// Returns one TagList for the whole entity. Per-property snippets are accumulated over
        /// every table. Entity-wide parts such as foreign and sub-list members are built once after
        /// the last table. Then follow database id, friend factory, backward-compatible class,
        /// singleton and visual-item tags. mapping is needed to resolve parent entities.
        /// </summary>
        public TagList ExtractTemplate(MappingContainer mapping, TemplateList templates)
        {
            TagList tags = GetTagValues();

            // Name the entity would get by conversion from its first table; used to detect renamed
            // entities and members.
            string className = MappingContainer.ConvertToName(this.Table[0]);

            // ermittle alle properties (Tags) der Tabellen (c.Columns)
            string tabProperties = "";
            string backwardProperties = "";
            string parentProperties = "";
            string subitemProperties = "";
            string registerFieldsProperties = "";
            string staticPropertyListProperties = @"
        #region Property names
        // list of property names to easly reference names as constants for several porposes
";
            string staticFieldListProperties = @"
        #region Field names
        // list of field names to easly reference names as constants for several porposes
";
            string visualItems = "";
            // Visual-item tags default to "null" and are replaced below by any property that
            // carries a VisualName.
            tags.Add("[VItemId]", "null");
            tags.Add("[VTitle]", "null");
            tags.Add("[VSubtitle]", "null");
            tags.Add("[VDescription]", "null");
            tags.Add("[VImageName]", "null");
            tags.Add("[VContent]", "null");
            foreach (StoreTableMap mapTab in Table)
            {
                // For visual entities the first key column is forced to the VisualName "VItemId";
                // this changes the PropertyMap itself, and repeating it per table has no further
                // effect.
                if (this.IsVisual && PrimaryKey.Count > 0)
                { // dirty VItemId insertion if reference key is not named VItem, but some useful name like "FirmaID"
                    PrimaryKey[0].VisualName = "VItemId";
                }

                // bearbeite Spalten
                foreach (PropertyMap mapProp in mapTab.Property)
                {
                    // Ignored columns produce no member, register field or name constants.
                    if (mapProp.IsIgnored)
                    {
                        continue; // nicht generieren
                    }

                    string propTemplate = templates.PropertyTemplate;
                    // A property whose DataType differs from its recorded OriginDataType uses the
                    // enum template instead of the plain one.
                    if (!string.IsNullOrEmpty(mapProp.OriginDataType) && Zeichen.Ne(mapProp.DataType, mapProp.OriginDataType))
                    { // a changed type (an enum, double? for numeric) goes through the column's type
                        propTemplate = templates.EnumPropertyTemplate;
                    }
                    TagList taglist = mapProp.GetTagValues();

                    // Stays "null" unless some parent relation's first key property is this
                    // property; then it becomes the quoted entity name, e.g. "\"Kunde\"". Further
                    // columns of a composite foreign key keep "null".
                    string foreign = "null"; // for better performance - without database query
                    if (Program.GenFreignRelations && Parent != null)
                    {
                        foreach (RelationMap relParent in Parent)
                        {
                            if (relParent.Ignore || relParent.Property == null) continue; // na so geht das nicht
                            string propName = "";
                            if (!String.IsNullOrEmpty(relParent.MemberName)) propName = relParent.MemberName;
                            else propName = relParent.EntityName;
                            if (Zeichen.Eq(this.Name, propName)) propName = "Parent" + propName;
                            if (relParent.Property[0].Name == mapProp.Name) // first foreignkey here?
                            {
                                foreign = "\"" + relParent.EntityName + "\"";
                                break;
                            }
                        }
                    }
                    taglist.Add("[foreignproperty]", foreign);

                    // Each snippet is filled first with the property's tags, then with the
                    // entity's tags.
                    string properties = taglist.ExtractTemplate(propTemplate);
                    properties = tags.ExtractTemplate(properties);
                    tabProperties += properties;

                    // make backward compatible classes
                    if (Zeichen.Ne(mapProp.Name, MappingContainer.ConvertToName(mapProp.StoreName, false)))
                    {
                        PropertyMap newProp = mapProp.Clone();
                        newProp.Name = MappingContainer.ConvertToName(mapProp.StoreName, false);
                        if (Zeichen.Eq(newProp.Name, className)) newProp.Name += "_"; // avoid conflicts

                        TagList taglist2 = newProp.GetTagValues();
                        taglist2.Add("[originalpropertyname]", mapProp.Name);
                        properties = taglist2.ExtractTemplate(templates.OriginPropertyTemplate);
                        properties = tags.ExtractTemplate(properties);
                        backwardProperties += properties; // needed for backwordcompatible classes!
                    }


                    // on visual item update visual-item-properties
                    if (!String.IsNullOrEmpty(mapProp.VisualName))
                    {
                        // VItemId keeps the property's own type. Other visual values become
                        // strings: VisualName "VTitle" on an int property Nr sets [VTitle] to
                        // "Convert.ToString(this.Nr)".
                        bool isTInt = Zeichen.Eq(mapProp.VisualName, "VItemId");
                        string visualColsName = $"[{mapProp.VisualName}]";
                        // Removing first lets the "null" default set above be replaced by the
                        // property's expression.
                        tags.Remove(visualColsName);
                        string propName = $"this.{mapProp.Name}";
                        if (!isTInt && mapProp.DataType != "string")
                        {
                            propName = $"Convert.ToString(this.{mapProp.Name})";
                        }
                        tags.Add(visualColsName, propName);

                        TagList vtaglist = taglist.Clone();
                        vtaglist.Add("[visualprop]", mapProp.VisualName);
                        vtaglist.Add("[propname]", propName);
                        vtaglist.Add("[visualproptype]", isTInt ? mapProp.DataType : "string");

                        string visualitem = vtaglist.ExtractTemplate(templates.VisualPropertyTemplate);

                        visualItems += visualitem;
                    }
                    // static property names array to easly reference names as constants?? YES!
                    TagList taglist3 = mapProp.GetTagValues();
                    taglist3.Add("[foreignproperty]", foreign);

                    string registerfield = taglist3.ExtractTemplate(templates.RegisterFieldTemplate);
                    registerFieldsProperties += tags.ExtractTemplate(registerfield);

                    // Two constants per property: Prop_<Name> holds the property name and
                    // Field_<Name> the column name, e.g. Field_KundeNr = "kunde_nr".
                    staticPropertyListProperties +=
    "        ///<summary>Property " + mapProp.Name + " of Db-Field " + mapProp.StoreName + "</summary>\r\n" +
    "        public static string Prop_" + mapProp.Name + " = \"" + mapProp.Name + "\";\r\n";
                    staticFieldListProperties +=
    "        ///<summary>Db-Field " + mapProp.StoreName + " of Property " + mapProp.Name + "</summary>\r\n" +
    "        public static string Field_" + mapProp.Name + " = \"" + mapProp.StoreName + "\";\r\n";
                }
                // ReferenceEquals on the last array element makes everything below run exactly
                // once, after the last table's properties were collected.
                if (!ReferenceEquals(mapTab, Table[Table.Length - 1])) continue; // entity-wide parts once, after the last table
                // statics close
                staticPropertyListProperties += "        #endregion\r\n";
                staticFieldListProperties += "        #endregion\r\n";

                // create relation to parent entity for forign keys
                string oncreateentityauto = "";
                int countauto = 0;

                // Each usable parent relation is resolved to its entity and table through the
                // shared mapping, and the database table is loaded through Model.
                if (Program.GenFreignRelations && Parent != null)
                {
                    DatabaseFactory databaseFactory = new DatabaseFactory();
                    System.Collections.Generic.SortedList<string, string> checkAlreadyCreated = new System.Collections.Generic.SortedList<string, string>();
                    foreach (RelationMap relParent in Parent)
                    {
                        if (relParent.Ignore || relParent.Property == null) continue; // na so geht das nicht

                        string foreigntable = relParent.StoreName;
                        EntityMap mapForeignEntity = mapping.GetEntityMap(foreigntable, relParent.SchemaName);
                        StoreTableMap foreignTab = mapForeignEntity.GetTableMap(foreigntable, relParent.SchemaName);
                        Table foreignTable = databaseFactory.GetTable(Model, foreignTab.Name, foreignTab.TableSchema);

                        string propName = "";
                        if (!String.IsNullOrEmpty(relParent.MemberName)) propName = relParent.MemberName;
                        else propName = relParent.EntityName;
                        if (Zeichen.Eq(this.Name, propName)) propName = "Parent" + propName;

                        // Doubled braces are literal braces in string.Format; the snippet assigns
                        // the parent object to the relation member when its type matches.
                        oncreateentityauto += string.Format(@"
            // make relation to parent/super Entity {0} / {2}
            // Foreign Key {1}
            if (parent is {0})
            {{
                item.{3} = ({0})parent;
                return;
            }}
", mapForeignEntity.Name, relParent.Name, relParent.StoreName, propName);

                        // make sqltext
                        TagList taglist = tags.Clone();
                        string whereClause = ""; int countKey = 0;
                        string foreignKeysAssign = "";
                        string firstForeignKey = "";
                        // Key columns pair up by position with the foreign entity's PrimaryKey
                        // sorted by PrimaryOrder. Foreign key column KundeNr against key property
                        // Nr gives the key list "this.KundeNr" and the assignment "this.KundeNr =
                        // (value != null ? value.Nr : null);".
                        foreach (PropertyMap prop in relParent.Property)
                        { // EntityKeyProp
                            PropertyMap foreignProp = mapForeignEntity.PrimaryKey[countKey];
                            if (String.IsNullOrEmpty(firstForeignKey)) firstForeignKey = prop.Name;

                            if (whereClause.Length > 0) whereClause += ", ";
                            whereClause += "this." + prop.Name;

                            if (foreignKeysAssign.Length > 0) foreignKeysAssign += "                ";
                            foreignKeysAssign += string.Format(
@"this.{0} = (value != null ? value.{2} : null);
", prop.Name, propName, foreignProp.Name);

                            // countauto counts key columns over all relations, so a non-zero value
                            // means at least one parent member was rendered.
                            countauto++;
                            countKey++;
                        }
                        // A second relation with the same member name gets its key names appended:
                        // "Kunde" with key "this.LieferKundeNr" becomes "KundeLieferKundeNr". Only
                        // one such pass runs before Add, and Add throws on a name that is still
                        // taken.
                        if (checkAlreadyCreated.ContainsKey(propName)) propName += whereClause.Replace(", ", "").Replace("this.", "");
                        checkAlreadyCreated.Add(propName, propName);
                        taglist.Add("[datamember]", relParent.IsForeignWsVisible ? "[DataMember]" : "[IgnoreDataMember]");
                        taglist.Add("[foreignkeyname]", relParent.Name);
                        taglist.Add("[foreignentity]", mapForeignEntity.Name);
                        taglist.Add("[foreignmember]", propName);
                        taglist.Add("[foreigntable]", relParent.StoreName);
                        taglist.Add("[firstforeignkey]", firstForeignKey);
                        taglist.Add("[foreignkeys]", whereClause);
                        taglist.Add("[assignforeinkeys]", foreignKeysAssign);
                        parentProperties += taglist.ExtractTemplate(templates.ForeignPropertyTemplate);
                    }
                }
                var taglist1 = tags.Clone();
                taglist1.Add("[oncreateentityauto]", oncreateentityauto);
                // The creation hook template is used only when at least one foreign key column was
                // processed; otherwise the tag is empty.
                if (countauto > 0)
                {
                    oncreateentityauto = taglist1.ExtractTemplate(templates.OnCreateEntityAutoTemplate);
                }
                else
                {
                    oncreateentityauto = "";
                }
                tags.Add("[oncreateentityauto]", oncreateentityauto);

                // Each sub-item relation becomes a list member whose WHERE clause filters the
                // child table by its key columns, taking the values from this entity's PrimaryKey
                // in order.
                if (Program.GenSubEntities && SubItems != null)
                {
                    System.Collections.Generic.SortedList<string, string> checkAlreadyCreated = new System.Collections.Generic.SortedList<string, string>();
                    foreach (RelationMap relChild in SubItems)
                    {
                        if (relChild.Ignore || relChild.Property == null) continue; // na so geht das nicht

                        string mastertable = relChild.StoreName;
                        int countKey = 0;
                        TagList taglist = tags.Clone();

                        string whereClause = "";
                        string whereParam = "";
                        string keyptoperties = "";
                        foreach (PropertyMap prop in relChild.Property)
                        { // EntityKeyProp
                            PropertyMap masterProp = PrimaryKey[countKey];
                            if (whereClause.Length == 0) whereClause += "WHERE ";
                            else whereClause += " AND ";
                            string schemaPrefix = "{0}.{1} = {2}";
                            // A table or column name containing a space is quoted with
                            // backslash-escaped quotes for use inside a generated string literal,
                            // e.g. \"Auftrag Pos\".\"Beleg Nr\" = @Beleg_Nr; otherwise the clause
                            // reads "Position.BelegNr = @BelegNr".
                            if (mastertable.IndexOf(' ') > 0 || prop.StoreName.IndexOf(' ') > 0) schemaPrefix = @"\""{0}\"".\""{1}\"" = {2}";
                            whereClause += string.Format(schemaPrefix, mastertable, prop.StoreName, GetParamName(prop.StoreName));

                            if (whereParam.Length > 0) whereParam += ",\r\n\t\t\t\t\t    ";
                            // Pairs each parameter name with the matching key property, e.g.
                            // "@BelegNr", this.Nr.
                            whereParam += string.Format("\"{0}\", this.{1}", GetParamName(prop.StoreName), masterProp.Name);

                            keyptoperties += (keyptoperties.Length > 0 ? ", " : "") + prop.StoreName;

                            countKey++;
                        }
                        if (!String.IsNullOrEmpty(relChild.OrderBy))
                        {
                            // OrderBy is appended to the clause after a space and also supplied
                            // separately as [orderby].
                            whereClause += " " + relChild.OrderBy;
                        }
                        // Member names end in "List". A repeated entity name first gets the
                        // converted key columns: keys "BelegNr, PosNr" give
                        // "PositionBelegNrPosNrList", because the comma and space are dropped.
                        string propName = "";
                        if (!String.IsNullOrEmpty(relChild.MemberName)) propName = relChild.MemberName + "List";
                        else
                        {
                            propName = relChild.EntityName + "List";
                            if (checkAlreadyCreated.ContainsKey(propName))
                            {
                                propName = relChild.EntityName + MappingContainer.ConvertToName(keyptoperties, false) + "List";
                            }
                        }
                        string propName2 = propName; int num2 = 1;
                        // Any name still taken gets a counter, trying "PositionList1",
                        // "PositionList2" and so on until it is unique.
                        while (checkAlreadyCreated.ContainsKey(propName))
                        {
                            propName = propName2 + (num2++).ToString();
                        }
                        checkAlreadyCreated.Add(propName, propName);
                        taglist.Add("[datamember]", relChild.IsSubItemWsVisible ? "[DataMember]" : "[IgnoreDataMember]");
                        taglist.Add("[subkeyname]", relChild.Name);
                        taglist.Add("[subentity]", relChild.EntityName);
                        taglist.Add("[submember]", propName);
                        taglist.Add("[subtable]", relChild.StoreName);
                        taglist.Add("[subkeys]", keyptoperties);
                        taglist.Add("[subentityList]", relChild.EntityName + "List");
                        taglist.Add("[whereclause]", whereClause);
                        taglist.Add("[whereparameter]", whereParam);
                        taglist.Add("[orderby]", relChild.OrderBy);
                        subitemProperties += taglist.ExtractTemplate(templates.SubItemsPropertyTemplate);
                    }
                }

                // These tags are added once, with the snippets gathered from all tables.
                tags.Add("[members]", tabProperties);
                tags.Add("[backwardmembers]", backwardProperties);
                tags.Add("[foreignmembers]", parentProperties);
                tags.Add("[submembers]", subitemProperties);
                tags.Add("[registerentityfields]", registerFieldsProperties);
                tags.Add("[staticentityprops]", staticPropertyListProperties);
                tags.Add("[staticentityfields]", staticFieldListProperties);
            }

            // Raw DatabaseId, unlike [database], which GetTagValues quotes or sets to "null".
            tags.Add("[databaseid]", DatabaseId);

            // friendfactory
            string friendfactory = "";
            // [friendfactory] is present only for a BaseEntity other than "WebEntity". Its factory
            // name is replaced by the rendered FriendFactoryTemplate, and it becomes an empty
            // string otherwise.
            if (tags.ContainsKey("[friendfactory]"))
            {
                friendfactory = tags.ExtractTemplate(templates.FriendFactoryTemplate);
                tags.Remove("[friendfactory]");
            }
            tags.Add("[friendfactory]", friendfactory);


            // make backward compatible class?
            if (Program.IncludeBackwardCompatibility && Zeichen.Ne(this.Name, className))
            {
                if (Zeichen.Eq(className, "VkEingaben")) className += "_";   // avoid conflicts
                if (Zeichen.Eq(className, "Benutzer")) className += "_";   // avoid conflicts
                if (Zeichen.Eq(className, "Uebersetzer")) className += "_";   // avoid conflicts
                if (Zeichen.Eq(className, "BenutzerGruppenRecht")) className += "_";   // avoid conflicts

                TagList taglist = tags.Clone();
                taglist.Add("[originalentity]", this.Name);
                taglist.Remove("[entity]");
                taglist.Add("[entity]", className);
                String backwardclass = taglist.ExtractTemplate(templates.OriginEntityTemplate);
                tags.Add("[backwardclasses]", backwardclass);
            }
            else
            {
                tags.Add("[backwardclasses]", "    //-//");
            }

            // Singleton
            string singleton = "";
            if (this.HaveSingleton)
            {
                singleton = tags.ExtractTemplate(templates.SingletonTemplate);
            }
            tags.Add("[singleton]", singleton);

            tags.Add("[wsname]", Program.WsServiceName);            
            string visualiteminterface = "";
            // The visual-item interface tag is always empty here.
            tags.Add("[visualiteminterface]", visualiteminterface);

            tags.Add("[visualitem]", visualItems);

            return tags;
        }

        /// <summary>
        /// Entity-wide tags shared by the property and relation snippets; table and schema come
        /// from the first table, and [database] is quoted or "null".
        /// </summary>
        public TagList GetTagValues() // allg. fuer child nodes - beinhalten auf jeden Fall EntityName und DataBaseId and IsVisualItem
        {
            TagList taglist = new TagList();
            taglist.Add("[entitymanager]", Program.EntityManagerName);
            taglist.Add("[namespace]", Program.NameSpace);
            taglist.Add("[entity]", Name);
            taglist.Add("[entitylist]", Name + "List");
            taglist.Add("[entitylistmethod]", Name + Program.ListMethodNameSuffix);
            taglist.Add("[factory]", this.Name + "Factory");
            taglist.Add("[table]", this.Table[0].Name);
            taglist.Add("[tableschema]", this.Table[0].TableSchema);
            taglist.Add("[database]", this.DatabaseId != null ? "\"" + this.DatabaseId + "\"" : "null");
            taglist.Add("[baseentity]", this.BaseEntity);
            // A set level renders an attribute line with its numeric value and its name as a
            // trailing comment, e.g. value 3 gives "[AccessLevel((AccessLevel)(3))] // " followed
            // by the name.
            taglist.Add("[readaccess]", this.ReadAccessLevel != AccessLevel.Undefined ? string.Format("\r\n        [AccessLevel((AccessLevel)({0}))] // {1}", (int)this.ReadAccessLevel, this.ReadAccessLevel.ToString()) : "");
            taglist.Add("[writeaccess]", this.WriteAccessLevel != AccessLevel.Undefined ? string.Format("\r\n        [AccessLevel((AccessLevel)({0}))] // {1}", (int)this.WriteAccessLevel, this.WriteAccessLevel.ToString()) : "");
            taglist.Add("[removeaccess]", this.RemoveAccessLevel != AccessLevel.Undefined ? string.Format("\r\n        [AccessLevel((AccessLevel)({0}))] // {1}", (int)this.RemoveAccessLevel, this.RemoveAccessLevel.ToString()) : "");

            if (Zeichen.Ne(this.BaseEntity, "WebEntity"))
            {
                string baseFacoryName = this.BaseEntity + "Factory";
                string facoryName = baseFacoryName;
                // A qualified base keeps its full factory name but also supplies the last segment:
                // "Basis.Kunde" gives "Basis.KundeFactory" and "KundeFactory".
                if (baseFacoryName.IndexOf('.') > 0)
                {
                    string[] arr = facoryName.Split(new char[] { '.' });
                    facoryName = arr[arr.Length - 1];
                }
                taglist.Add("[friendfactory]", baseFacoryName);
                taglist.Add("[friendfactory.name]", facoryName);
            }
            taglist.Add("[datacontract]", this.IsWsHidden ? "/// IsWsHidden" : "[Serializable] [DataContract]");
            string query = "null";
            if (this.Query != null)
            {
                // The query becomes a verbatim string literal; double quotes inside it are doubled.
                query = "@\"" + this.Query.Replace("\"", "\"\"") + "\"";
            }
            taglist.Add("[query]", query);
            // Adds the primary-key tags computed from all tables.
            GetPrimaryKeyProps(taglist);
            return taglist;
        }

        private static char[] blancChars = new char[] { ' ', '-' };
        public string GetParamName(string fieldName)
        {
            string propName = "@" + fieldName;
            if (propName.IndexOfAny(blancChars) > 0) propName = propName.Replace(' ', '_').Replace('-', '_');
            return propName;
        }

        /// <summary>
        /// Builds the key tags from the properties sorted by PrimaryOrder. Keys Nr (int?) and PosNr
        /// (int) give "int? nr, int posNr", the '?'-free "int nr, int posNr", names "nr, posNr" and
        /// JSON "{nr}/{posNr}". Some pairs of tags receive identical strings.
        /// </summary>
        private void GetPrimaryKeyProps(TagList list)
        {
            string primaryKeyProperty = "";
            string primaryColumns = "";
            string parameterList = "";
            string parameterList2 = "";
            string parameterNames = "";
            string jsondata = "";
            System.Collections.Generic.SortedList<int, PropertyMap> primary = new System.Collections.Generic.SortedList<int, PropertyMap>();
            foreach (StoreTableMap mapTab in Table) // sortiere Primaerschluessel
            {
                foreach (PropertyMap mapProp in mapTab.Property)
                {
                    if (mapProp.PrimaryOrder > 0)
                    {
                        primary.Add(mapProp.PrimaryOrder, mapProp);
                    }
                }
            }
            if (primary.Count == 0)
            {
                // Without any PrimaryOrder, the first property of the first table serves as the
                // key, so the key tags are never empty.
                primary.Add(1, Table[0].Property[0]);
            }

            foreach (PropertyMap mapProp in primary.Values)
            {
                if (string.IsNullOrEmpty(primaryKeyProperty)) primaryKeyProperty = mapProp.Name;
                if (primaryColumns.Length > 0) primaryColumns += ", ";
                primaryColumns += "\"" + mapProp.StoreName + "\"";
                if (parameterList.Length > 0) parameterList += ", ";
                parameterList += mapProp.DataType + " " + MappingContainer.CamelName(mapProp.Name);
                if (parameterList2.Length > 0) parameterList2 += ", ";
                parameterList2 += mapProp.DataType.TrimEnd(new char[] { '?' }) + " " + MappingContainer.CamelName(mapProp.Name);
                if (parameterNames.Length > 0) parameterNames += ", ";
                parameterNames += MappingContainer.CamelName(mapProp.Name);
                if (jsondata.Length > 0) jsondata += "/";
                jsondata += "{" + MappingContainer.CamelName(mapProp.Name) + "}";
            }
            list.Add("[primarykey]", primaryKeyProperty);
            list.Add("[prameterlist]", parameterList);
            list.Add("[fieldlist]", parameterNames);
            list.Add("[primarycolumns]", primaryColumns);
            list.Add("[primaryparameters]", parameterList);
            list.Add("[primaryparameters2]", parameterList2);
            list.Add("[primaryparameternames]", parameterNames);
            list.Add("[jsonmembers]", jsondata);
        }
        /// <summary>
        /// The three file names derive from FileName: "Kunde" gives "Kunde.Designer.cs",
        /// "KundeFactory.cs" and "Kunde.cs".
        /// </summary>
        public string GetPropertiesFileName()
        {
            string file = string.Format("{0}.Designer.cs", this.FileName);
            return file;
        }
        public string GetMasterFactoryFileName()
        {
            string file = string.Format("{0}Factory.cs", this.FileName);
            return file;
        }
        public string GetMasterFileName()
        {
            string file = string.Format("{0}.cs", this.FileName);
            return file;
        }
        #endregion
        #region EntityFiles
        /// <summary>
        /// An entity is skipped when it matches IgnoreObjects or, if FilterObjects is set, does not
        /// match it; with FilterObjects "Kunde.*", "Artikel" is skipped.
        /// </summary>
        public static bool IsEntityIgnored(string name)
        {
            bool ignored = false;
            bool filtered = false;
            if (!String.IsNullOrWhiteSpace(Program.IgnoreObjects))
                ignored = IsMatching(name, Program.IgnoreObjects);
            if (!String.IsNullOrWhiteSpace(Program.FilterObjects))
                filtered = !IsMatching(name, Program.FilterObjects);
            return ignored || filtered;
        }
        /// <summary>
        /// Patterns are separated by ';', and each one is a regular expression that must match the
        /// whole name, ignoring case: "tmp.*;log" matches "TMP_A" and "Log" but not "Catalog".
        /// </summary>
        private static bool IsMatching(string name, string expression)
        {
            if (string.IsNullOrEmpty(expression)) return false;
            else
            {
                string[] exprs = expression.Split(new char[] { ';' });
                foreach (string filter in exprs)
                {
                    bool match = Regex.IsMatch(name, "^" + filter + "$", RegexOptions.IgnoreCase | RegexOptions.CultureInvariant);
                    if (match) return true;
                }
                return false;
            }
        }
        #endregion
    }
}
