/*
 * Holds query results in memory as lists of dictionaries keyed without regard to case. SqlRow is
 * one row, and SqlRowReader reads every row at once from a DataTable, a data reader, a command or
 * a DbCursor. The command constructors run the query, copy all rows and dispose the data reader
 * before they return.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;

namespace Zalvalin.Basics
{
    /// <summary>
    /// One row of a query or schema collection, keyed by column name without regard to case. A
    /// missing key reads as null, and DBNull is stored as null.
    /// </summary>
    public class SqlRow : Dictionary<string, object>
    {
        public SqlRow() : base(StringComparer.OrdinalIgnoreCase) { }

        public new dynamic this[string key]
        {
            // A key that is absent reads as null instead of throwing.
            get { object value; return TryGetValue(key, out value) ? value : null; }
            // DBNull becomes null, so callers only test for null.
            set { base[key] = value is DBNull ? null : (object)value; }
        }

        public string GetString(string key)
        {
            object value = this[key];
            return value == null ? null : Convert.ToString(value);
        }

        public bool GetBoolean(string key)
        {
            object value = this[key];
            // Text counts as true only for 1, true, yes or y, ignoring case and surrounding
            // spaces, so "no" or "2" gives false; other values go to Convert.ToBoolean, where 0 is
            // false and any other number true.
            if (value is string text)
                return Zeichen.IsEntry(text, "1,true,yes,y");
            return value != null && Convert.ToBoolean(value);
        }

        public byte GetByte(string key)
        {
            object value = this[key];
            return value == null ? (byte)0 : Convert.ToByte(value);
        }

        public int GetInt32(string key)
        {
            object value = this[key];
            return value == null ? 0 : Convert.ToInt32(value);
        }
    }

    /// <summary>All rows of a query, a data reader or a schema table, read at once.</summary>
    public class SqlRowReader : List<SqlRow>, IDisposable
    {
        public SqlRowReader() { }

        public SqlRowReader(DataTable table)
        {
            if (table == null) return;
            foreach (DataRow dataRow in table.Rows)
            {
                var row = new SqlRow();
                foreach (DataColumn column in table.Columns)
                    row[column.ColumnName] = dataRow[column];
                Add(row);
            }
        }

        public SqlRowReader(IDataReader reader)
        {
            while (reader.Read())
            {
                var row = new SqlRow();
                for (int i = 0; i < reader.FieldCount; i++)
                    row[reader.GetName(i)] = reader.GetValue(i);
                Add(row);
            }
        }

        /// <summary>
        /// Read fills a temporary list and disposes the data reader; the private constructor then
        /// copies its rows.
        /// </summary>
        public SqlRowReader(DbCommand command) : this(Read(command.ExecuteReader())) { }

        public SqlRowReader(DbCursor cursor) : this(cursor.Command) { }

        private static SqlRowReader Read(DbDataReader reader)
        {
            using (reader) return new SqlRowReader((IDataReader)reader);
        }

        private SqlRowReader(SqlRowReader rows) : base(rows) { }

        public void Dispose() { }
    }
}
