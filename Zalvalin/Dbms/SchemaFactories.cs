using System;
using System.Collections.Generic;
using System.Linq;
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

        /// <summary>
        /// The column as it stands in CREATE TABLE or ADD COLUMN (forCreation) or in ALTER COLUMN.
        /// Identity columns are serial/bigserial in PostgreSQL and INTEGER PRIMARY KEY AUTOINCREMENT
        /// in SQLite; PostgreSQL alters a column's type alone.
        /// </summary>
        public virtual string GenCreateSql(Column item, bool forCreation)
        {
            DatabaseVendor vendor = Factory.Wrapper.Connection.Engine.Vendor;
            string type = item.DATA_TYPE;
            if (Zeichen.IsEntry(type, "varchar,nvarchar,char,nchar,character,varchar2,nvarchar2,character varying,varbinary,binary,bpchar"))
            {
                if (item.CHARACTER_MAXIMUM_LENGTH > 0) type += "(" + item.CHARACTER_MAXIMUM_LENGTH + ")";
                else if (item.CHARACTER_MAXIMUM_LENGTH < 0) type += "(max)";
            }
            else if (Zeichen.IsEntry(type, "decimal,numeric,number") && item.NUMERIC_PRECISION > 0)
                type += "(" + item.NUMERIC_PRECISION + "," + item.NUMERIC_SCALE + ")";
            string name = Factory.Wrapper.Connection.GetSqlName(item.Name);
            if (item.IS_IDENTITY && forCreation && vendor == DatabaseVendor.SQLite) return name + " INTEGER PRIMARY KEY AUTOINCREMENT";
            if (item.IS_IDENTITY && forCreation && vendor == DatabaseVendor.Postgres) type = Zeichen.IsEntry(item.DATA_TYPE, "int8,bigint") ? "bigserial" : "serial";
            if (!forCreation && vendor == DatabaseVendor.Postgres) return name + " TYPE " + type;
            string sql = name + " " + type;
            if (forCreation && !string.IsNullOrEmpty(item.COLUMN_DEFAULT) && !item.IS_IDENTITY) sql += " DEFAULT " + item.COLUMN_DEFAULT;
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
            // SQLite has no schemas; its reader names every table's schema "dbo".
            if (string.IsNullOrEmpty(theTable.TABLE_SCHEMA) || Vendor == DatabaseVendor.SQLite) return name;
            return conn.GetSqlName(theTable.TABLE_SCHEMA) + "." + name;
        }

        protected DatabaseVendor Vendor
        {
            get { return Wrapper.Connection.Engine.Vendor; }
        }

        /// <summary>CREATE TABLE with the columns and the primary key (and, in SQLite, the foreign keys).</summary>
        public virtual string GenCreateSql(Table item)
        {
            var parts = item.Columns.Select(c => Factory.Column.GenCreateSql(c, true)).ToList();
            TableConstraint key = item.PrimaryKey;
            // SQLite declares an identity key on its column (INTEGER PRIMARY KEY AUTOINCREMENT).
            bool keyOnColumn = Vendor == DatabaseVendor.SQLite && item.Columns.Any(c => c.IS_IDENTITY && item.IsPrimaryColumn(c.Name));
            if (key != null && key.Columns.Count > 0 && !keyOnColumn)
                parts.Add(GenConstraintName(key) + "PRIMARY KEY (" + GenColumnList(key.Columns) + ")");
            if (Vendor == DatabaseVendor.SQLite) parts.AddRange(item.ForeignKeys.Select(GenForeignKeyClause));
            return "CREATE TABLE " + GetSqlName(item) + " (" + Environment.NewLine + "\t"
                + string.Join("," + Environment.NewLine + "\t", parts) + Environment.NewLine + ")";
        }

        public virtual string GenAddColumnSql(Table item, Column column)
        {
            string add = Zeichen.IsEntry(Vendor.ToString(), "Postgres,SQLite") ? " ADD COLUMN " : " ADD ";
            return "ALTER TABLE " + GetSqlName(item) + add + Factory.Column.GenCreateSql(column, true);
        }

        /// <summary>Changes a column's type; null in SQLite, which cannot alter a column (its columns take any value).</summary>
        public virtual string GenAlterColumnSql(Table item, Column column)
        {
            if (Vendor == DatabaseVendor.SQLite) return null;
            string alter = Vendor == DatabaseVendor.ORACLE ? " MODIFY " : " ALTER COLUMN ";
            return "ALTER TABLE " + GetSqlName(item) + alter + Factory.Column.GenCreateSql(column, false);
        }

        public virtual string GenIndexSql(Table item, Index index)
        {
            return "CREATE " + (index.IS_UNIQUE ? "UNIQUE " : "") + "INDEX " + Wrapper.Connection.GetSqlName(index.Name)
                + " ON " + GetSqlName(item) + " (" + GenColumnList(index.Columns) + ")";
        }

        /// <summary>Adds a unique constraint, or a foreign key (null in SQLite, where they stand in CREATE TABLE).</summary>
        public virtual string GenAddConstraintSql(Table item, TableConstraint constraint)
        {
            var foreignKey = constraint as ForeignKey;
            if (foreignKey != null && Vendor == DatabaseVendor.SQLite) return null;
            string clause = foreignKey != null ? GenForeignKeyClause(foreignKey) : GenConstraintName(constraint) + "UNIQUE (" + GenColumnList(constraint.Columns) + ")";
            return "ALTER TABLE " + GetSqlName(item) + " ADD " + clause;
        }

        protected string GenForeignKeyClause(ForeignKey key)
        {
            string sql = GenConstraintName(key) + "FOREIGN KEY (" + GenColumnList(key.Columns) + ") REFERENCES "
                + GetSqlName(new Table { Name = key.ForeignTable, TABLE_SCHEMA = key.ForeignTableSchema }) + " (" + GenColumnList(key.ForeignColumns) + ")";
            if (!string.IsNullOrEmpty(key.UPDATE_RULE) && Zeichen.Ne(key.UPDATE_RULE, "NO ACTION")) sql += " ON UPDATE " + key.UPDATE_RULE;
            if (!string.IsNullOrEmpty(key.DELETE_RULE) && Zeichen.Ne(key.DELETE_RULE, "NO ACTION")) sql += " ON DELETE " + key.DELETE_RULE;
            return sql;
        }

        protected string GenConstraintName(TableConstraint constraint)
        {
            return string.IsNullOrEmpty(constraint.Name) ? "" : "CONSTRAINT " + Wrapper.Connection.GetSqlName(constraint.Name) + " ";
        }

        protected string GenColumnList(List<ConstraintColumn> columns)
        {
            return string.Join(", ", columns.Select(c => Wrapper.Connection.GetSqlName(c.Name) + (c.IS_DESCENDING ? " DESC" : "")));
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
