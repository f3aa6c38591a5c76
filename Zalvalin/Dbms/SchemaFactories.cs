using System;
using Zalvalin.Basics;

namespace Zalvalin.Dbms
{
    /// <summary>Builds and compares columns for one DatabaseFactory; engines override the DDL.</summary>
    public class ColumnFactory
    {
        public ColumnFactory(DatabaseFactory factory)
        {
            Factory = factory;
        }

        public DatabaseFactory Factory { get; private set; }

        public void Assign(Column item, SqlRow row, SqlRowReader rows)
        {
            DbmsObject.Assign(item, row, rows);
        }

        /// <summary>The column as it stands in CREATE TABLE (forCreation) or ALTER TABLE.</summary>
        public virtual string GenCreateSql(Column item, bool forCreation)
        {
            string type = item.DATA_TYPE;
            if (Zeichen.IsEntry(type, "varchar,nvarchar,char,nchar,character,varchar2,nvarchar2,character varying,varbinary,binary"))
            {
                if (item.CHARACTER_MAXIMUM_LENGTH > 0) type += "(" + item.CHARACTER_MAXIMUM_LENGTH + ")";
                else if (item.CHARACTER_MAXIMUM_LENGTH < 0) type += "(max)";
            }
            else if (Zeichen.IsEntry(type, "decimal,numeric,number") && item.NUMERIC_PRECISION > 0)
                type += "(" + item.NUMERIC_PRECISION + "," + item.NUMERIC_SCALE + ")";
            string sql = Factory.Wrapper.Connection.GetSqlName(item.Name) + " " + type;
            if (!string.IsNullOrEmpty(item.COLUMN_DEFAULT) && !item.IS_IDENTITY) sql += " DEFAULT " + item.COLUMN_DEFAULT;
            return sql + (item.IS_NULLABLE ? " NULL" : " NOT NULL");
        }

        public virtual bool CompareDataTypes(Column left, Column right)
        {
            return Zeichen.Eq(left.DATA_TYPE, right.DATA_TYPE);
        }

        public virtual bool ComparePrecisions(Column left, Column right)
        {
            return left.CHARACTER_MAXIMUM_LENGTH == right.CHARACTER_MAXIMUM_LENGTH
                && left.NUMERIC_PRECISION == right.NUMERIC_PRECISION
                && left.NUMERIC_SCALE == right.NUMERIC_SCALE;
        }
    }

    /// <summary>Builds tables for one DatabaseFactory.</summary>
    public class TableFactory
    {
        public TableFactory(DatabaseFactory factory)
        {
            Factory = factory;
        }

        public DatabaseFactory Factory { get; private set; }

        public UpgradeWrapper Wrapper
        {
            get { return Factory.Wrapper; }
        }

        public void Assign(Table item, SqlRow row, SqlRowReader rows)
        {
            DbmsObject.Assign(item, row, rows);
        }

        /// <summary>True when the table's name or schema is one of the comma separated entries.</summary>
        public bool IsIgnored(Table item, string ignoreObjects, string ignoreNamespaces)
        {
            return Zeichen.IsEntry(item.Name, ignoreObjects) || Zeichen.IsEntry(item.TABLE_SCHEMA, ignoreNamespaces);
        }

        /// <summary>True when no filter is set, or the table's name and schema pass those that are.</summary>
        public bool IsMatchingFilter(Table item, string filterObjects, string filterNamespaces)
        {
            return (string.IsNullOrEmpty(filterObjects) || Zeichen.IsEntry(item.Name, filterObjects))
                && (string.IsNullOrEmpty(filterNamespaces) || Zeichen.IsEntry(item.TABLE_SCHEMA, filterNamespaces));
        }

        /// <summary>The table's name as it stands in SQL, with its schema where it has one.</summary>
        protected virtual string GetSqlName(Table theTable)
        {
            DbConnector conn = Wrapper.Connection;
            string name = conn.GetSqlName(theTable.Name);
            return string.IsNullOrEmpty(theTable.TABLE_SCHEMA) ? name : conn.GetSqlName(theTable.TABLE_SCHEMA) + "." + name;
        }
    }

    /// <summary>Builds foreign keys for one DatabaseFactory.</summary>
    public class ForeignKeyFactory
    {
        public ForeignKeyFactory(DatabaseFactory factory)
        {
            Factory = factory;
        }

        public DatabaseFactory Factory { get; private set; }

        public void Assign(ForeignKey item, SqlRow row, SqlRowReader rows)
        {
            DbmsObject.Assign(item, row, rows);
        }
    }
}
