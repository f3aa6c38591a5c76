// STAND-IN for SQL Server, the code's home database, which cannot run here. This data engine for
// the SQL Server vendor takes the SQL Server connection strings that the login forms build
// (SqlConnectionStringBuilder: Data Source, Initial Catalog, Integrated Security or User ID and
// Password) and hands the work on to the local PostgreSQL through Npgsql. Commands render the few
// T-SQL constructs the project's own SQL uses (see SqlServerStandInCommand.Render); setup.sql beside
// this file makes what the PostgreSQL side needs (sys.objects, sys.iif, the sys views of tables
// and indexes) and must have run in each database reached.
//
// Settings (appSettings of the program's .config file):
//   SqlServerStandIn.Host            the PostgreSQL host every Data Source reaches (default localhost)
//   SqlServerStandIn.Port            its port (default 5432)
//   SqlServerStandIn.WindowsUser     the PostgreSQL user a Windows login (Integrated Security) logs
//                                    in as (default: the name of the user running the program)
//   SqlServerStandIn.WindowsPassword that user's password (default none: Npgsql then reads the
//                                    pgpass file)
using System;
using System.Configuration;
using System.Data.Common;
using System.Data.SqlClient;
using Npgsql;
using Zalvalin.Basics;
using Zalvalin.Dbms;

namespace Zalvalin.SqlServerStandIn
{
    /// <summary>
    /// Data engine for SQL Server databases, served by the local PostgreSQL (a stand-in).
    /// </summary>
    [DataEngine]
    public class SqlServerDataEngine : IDataEngine
    {
        public static string Host { get; set; } = Setting("SqlServerStandIn.Host") ?? "localhost";

        public static int Port { get; set; } = int.Parse(Setting("SqlServerStandIn.Port") ?? "5432");

        public static string WindowsUser { get; set; } = Setting("SqlServerStandIn.WindowsUser") ?? Environment.UserName;

        public static string WindowsPassword { get; set; } = Setting("SqlServerStandIn.WindowsPassword");

        private static string Setting(string key)
        {
            string value = ConfigurationManager.AppSettings[key];
            return string.IsNullOrEmpty(value) ? null : value;
        }

        public Type Driver { get { return typeof(SqlServerStandInConnection); } set { } }

        public string DriverName { get { return typeof(SqlServerStandInConnection).FullName; } set { } }

        public string Name { get { return "SqlServer"; } set { } }

        public DatabaseVendor Vendor { get { return DatabaseVendor.SqlServer; } set { } }

        /// <summary>Names in square brackets, as SQL Server writes them; commands render them for PostgreSQL.</summary>
        public string LeftNameBracket { get { return "["; } }

        public string RightNameBracket { get { return "]"; } }

        /// <summary>No lock hint: PostgreSQL readers do not block writers.</summary>
        public string NoLock { get { return ""; } }

        public string PlaceHolder { get { return "@"; } }

        public string ParamNamePrefix { get { return "@"; } }

        public DbConnection CreateConnection(string connString)
        {
            return new SqlServerStandInConnection(connString);
        }

        /// <summary>The SQL Server reader: INFORMATION_SCHEMA, which SQL Server and PostgreSQL share, and the
        /// sys catalogue views that setup.sql makes.</summary>
        public object CreateFactory()
        {
            return new SqlServerDatabaseFactory();
        }

        public DataConnection ToDataConnection(string connString)
        {
            return new DataConnection { Vendor = Vendor, ConnectionString = connString, Provider = Name };
        }

        /// <summary>
        /// Parameters stay @Name, which Npgsql takes; the T-SQL is rendered when the whole statement
        /// runs, so the clause is left as it is.
        /// </summary>
        public void RenderSql(SqlWhereClause where)
        {
        }

        /// <summary>
        /// The Npgsql connection string for a SQL Server one: every Data Source reaches the server
        /// of the settings, Initial Catalog names the database, a SQL login passes user and password
        /// on, a Windows login becomes the user of the settings; unqualified names are looked up in dbo first.
        /// </summary>
        public static string ToNpgsqlConnectionString(string connString)
        {
            var sql = new SqlConnectionStringBuilder(connString);
            // SQL Server finds an unqualified table in the default schema dbo: dbo comes first on the search path.
            var pg = new NpgsqlConnectionStringBuilder { Host = Host, Port = Port, Pooling = sql.Pooling, SearchPath = "dbo,public" };
            if (!string.IsNullOrEmpty(sql.InitialCatalog))
                pg.Database = sql.InitialCatalog;
            if (sql.IntegratedSecurity)
            {
                pg.Username = WindowsUser;
                pg.Password = WindowsPassword;
            }
            else
            {
                pg.Username = sql.UserID;
                pg.Password = sql.Password;
            }
            return pg.ConnectionString;
        }
    }
}
