/*
 * Describes SQLite to the data layer with fixed values for the driver type, names and vendor, "["
 * and "]" name brackets and "@" parameters. It also creates SQLite connections, the schema-reading
 * factory and DataConnection descriptors built from those same values. Every setter ignores its
 * value, so assigning to these properties never changes what they return.
 */
#region

using System;
using System.Data.Common;
using System.Data.SQLite;
using Zalvalin.Dbms;

#endregion

namespace Zalvalin.Basics
{
    [DataEngineAttribute]
    public class SQLiteDataEngine : IDataEngine
    {
        public Type Driver
        {
            get { return typeof(SQLiteConnection); }
            set { }
        }

        public string DriverName
        {
            get { return "System.Data.SQLite.SQLiteConnection"; }
            set { }
        }

        public String Name
        {
            get { return "SQLite"; }
            set { }
        }

        public DatabaseVendor Vendor
        {
            get { return DatabaseVendor.SQLite; }
            set { }
        }

        public string LeftNameBracket
        {
            get { return "["; }
        }

        public string RightNameBracket
        {
            get { return "]"; }
        }

        /// <summary>
        ///     No locking for select
        /// </summary>
        public string NoLock
        {
            // Returns an empty string, so no locking hint text is added to SELECT statements.
            get { return ""; }
        }

        public string PlaceHolder
        {
            get { return "@"; }
        }

        public String ParamNamePrefix
        {
            get { return "@"; }
        }

        public DbConnection CreateConnection( String connString )
        {
            var conn = new SQLiteConnection(connString);
            return conn;
        }

        public Object CreateFactory()
        {
            // Returned as Object; the caller receives the SQLite-specific DatabaseFactory that
            // reads the schema into a DatabaseModel.
            return new Zalvalin.Dbms.SqLiteDatabaseFactory();
        }

        public DataConnection ToDataConnection( String connString )
        {
            // Vendor and Provider come from this engine's own fixed properties, so only the
            // connection string varies between descriptors.
            var conn = new DataConnection
                       {
                       Vendor = Vendor, ConnectionString = connString, Provider = Name
                       };
            return conn;
        }

        public void RenderSql( SqlWhereClause where )
        {
        }
    }
}
