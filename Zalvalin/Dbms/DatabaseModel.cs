/*
 * Holds a database schema (tables with their columns, keys, indexes and triggers, plus views and
 * procedures) and reads or writes it as XML through XmlSerializer. Every schema object derives
 * from DbmsObject, whose Assign fills an object from a catalogue row by reflection, matching row
 * keys to property names. Each subclass picks the row key its name comes from.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Xml.Serialization;
using Zalvalin.Basics;

namespace Zalvalin.Dbms
{
    /// <summary>A database's schema as the schema XML holds it.</summary>
    [XmlRoot("DatabaseModel")]
    public class DatabaseModel
    {
        /// <summary>
        /// The lists start empty, so a model that has just been created or read can be looped over
        /// or added to without null checks.
        /// </summary>
        public List<Table> Tables { get; set; } = new List<Table>();
        public List<View> Views { get; set; } = new List<View>();
        public List<Procedure> Procedures { get; set; } = new List<Procedure>();

        /// <summary>
        /// The stream is disposed even when deserialization throws. A missing file fails in
        /// File.OpenRead before any XML is read.
        /// </summary>
        public static DatabaseModel ImportRdbms(string fileName)
        {
            using (var stream = File.OpenRead(fileName))
                return (DatabaseModel)new XmlSerializer(typeof(DatabaseModel)).Deserialize(stream);
        }

        /// <summary>
        /// File.Create overwrites an existing file at fileName.
        /// </summary>
        public void ExportRdbms(string fileName)
        {
            using (var stream = File.Create(fileName))
                new XmlSerializer(typeof(DatabaseModel)).Serialize(stream, this);
        }
    }

    /// <summary>
    /// A named object of the schema. Assign copies a catalogue row into it: the name from the key
    /// NameKey gives, every other value into the property of the same name.
    /// </summary>
    public abstract class DbmsObject : IComparable
    {
        /// <summary>
        /// Written as an XML attribute; the other scalar properties are written as elements.
        /// </summary>
        [XmlAttribute]
        public string Name { get; set; }

        /// <summary>
        /// The row key that Assign reads the object's name from, for example TABLE_NAME for a
        /// table.
        /// </summary>
        protected abstract string NameKey { get; }

        /// <summary>
        /// Ordinal comparison that ignores case, so sorting orders objects by name regardless of
        /// letter case.
        /// </summary>
        public int CompareTo(object other)
        {
            return string.Compare(Name, ((DbmsObject)other).Name, StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>
        /// The name is set only when the row has NameKey. Other properties are matched to row keys
        /// by their exact property name.
        /// </summary>
        public static void Assign(DbmsObject item, SqlRow row, SqlRowReader rows)
        {
            if (row.ContainsKey(item.NameKey)) item.Name = row.GetString(item.NameKey);
            foreach (PropertyInfo property in item.GetType().GetProperties())
            {
                // Name is skipped because NameKey already set it. Read-only properties and
                // properties with no matching key keep their current value.
                if (property.Name == "Name" || !property.CanWrite || !row.ContainsKey(property.Name)) continue;
                Type type = Nullable.GetUnderlyingType(property.PropertyType) ?? property.PropertyType;
                // Lists and nested objects such as Columns or PrimaryKey are not primitive, so
                // Assign never touches them; the caller fills them.
                if (type != typeof(string) && !type.IsPrimitive) continue;
                object value = row[property.Name];
                // A value that cannot be converted leaves the property unchanged. For example, 300
                // for the byte NUMERIC_PRECISION raises OverflowException, which is caught.
                try
                {
                    // A null row value clears a string or nullable property. A plain value type
                    // gets its default, so an int receives 0 and a bool receives false.
                    if (value == null) property.SetValue(item, type == typeof(string) || type != property.PropertyType ? null : Activator.CreateInstance(type));
                    else if (type == typeof(bool)) property.SetValue(item, row.GetBoolean(property.Name));
                    else property.SetValue(item, Convert.ChangeType(value, type));
                }
                catch (Exception e) when (e is FormatException || e is InvalidCastException || e is OverflowException)
                {
                }
            }
        }
    }

    public class Table : DbmsObject
    {
        /// <summary>
        /// Views read their name from the same key.
        /// </summary>
        protected override string NameKey => "TABLE_NAME";

        public string TABLE_SCHEMA { get; set; }
        public List<Column> Columns { get; set; } = new List<Column>();
        public TableConstraint PrimaryKey { get; set; }
        public List<ForeignKey> ForeignKeys { get; set; } = new List<ForeignKey>();
        public List<TableConstraint> Constraints { get; set; } = new List<TableConstraint>();
        public List<Index> Indexes { get; set; } = new List<Index>();
        public List<Trigger> Triggers { get; set; } = new List<Trigger>();

        /// <summary>
        /// Returns the first column whose name matches by Zeichen.Eq, or null when there is none.
        /// </summary>
        public Column GetColumn(string name)
        {
            return Columns.Find(c => Zeichen.Eq(c.Name, name));
        }

        /// <summary>
        /// Returns false when the table has no primary key.
        /// </summary>
        public bool IsPrimaryColumn(string name)
        {
            return PrimaryKey != null && PrimaryKey.Columns.Exists(c => Zeichen.Eq(c.Name, name));
        }
    }

    public class Column : DbmsObject
    {
        protected override string NameKey => "COLUMN_NAME";

        public int ORDINAL_POSITION { get; set; }
        public string DATA_TYPE { get; set; }
        public int CHARACTER_MAXIMUM_LENGTH { get; set; }
        public byte NUMERIC_PRECISION { get; set; }
        public int NUMERIC_SCALE { get; set; }
        public bool IS_NULLABLE { get; set; }
        public string COLUMN_DEFAULT { get; set; }
        public bool IS_IDENTITY { get; set; }
        public long SEED_VALUE { get; set; }
        public long INCREMENT_VALUE { get; set; }
        public long LAST_VALUE { get; set; }

        /// <summary>Clears the sizes that belonged to the former DATA_TYPE after it was changed.</summary>
        public void ResetColumnType()
        {
            CHARACTER_MAXIMUM_LENGTH = 0;
            NUMERIC_PRECISION = 0;
            NUMERIC_SCALE = 0;
        }
    }

    public class ConstraintColumn : DbmsObject
    {
        protected override string NameKey => "COLUMN_NAME";

        public int ORDINAL_POSITION { get; set; }
        public bool IS_DESCENDING { get; set; }
    }

    public class CheckConstraints : DbmsObject
    {
        protected override string NameKey => "CONSTRAINT_NAME";

        public string CHECK_CLAUSE { get; set; }
    }

    /// <summary>A primary key, unique or check constraint of a table.</summary>
    public class TableConstraint : DbmsObject
    {
        protected override string NameKey => "CONSTRAINT_NAME";

        public string CONSTRAINT_TYPE { get; set; }
        public List<ConstraintColumn> Columns { get; set; } = new List<ConstraintColumn>();
        public CheckConstraints CheckConstraints { get; set; }
    }

    /// <summary>
    /// Inherits the CONSTRAINT_NAME key from TableConstraint.
    /// </summary>
    public class ForeignKey : TableConstraint
    {
        public string ForeignTable { get; set; }
        public string ForeignTableSchema { get; set; }
        public List<ConstraintColumn> ForeignColumns { get; set; } = new List<ConstraintColumn>();
        public string UPDATE_RULE { get; set; }
        public string DELETE_RULE { get; set; }
    }

    public class Index : TableConstraint
    {
        /// <summary>
        /// Overrides the inherited CONSTRAINT_NAME key, because index rows carry their name under
        /// INDEX_NAME.
        /// </summary>
        protected override string NameKey => "INDEX_NAME";

        public bool IS_UNIQUE { get; set; }
    }

    public class Trigger : DbmsObject
    {
        protected override string NameKey => "TRIGGER_NAME";

        public string TRIGGER_TEXT { get; set; }
    }

    public class View : DbmsObject
    {
        protected override string NameKey => "TABLE_NAME";

        public string TABLE_SCHEMA { get; set; }
        public string VIEW_DEFINITION { get; set; }
    }

    public class Procedure : DbmsObject
    {
        protected override string NameKey => "ROUTINE_NAME";

        public string ROUTINE_SCHEMA { get; set; }
        public string ROUTINE_DEFINITION { get; set; }
    }
}
