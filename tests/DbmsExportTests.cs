using System;
using System.Data.SQLite;
using System.Diagnostics;
using System.IO;
using System.Linq;
using Npgsql;
using Xunit;
using Zalvalin.Basics;
using Zalvalin.Dbms;

namespace Zalvalin.Tests
{
    /// <summary>ZalvalinDbms export and the framework rules it rests on.</summary>
    public class DbmsExportTests
    {
        private const string Tables = @"
CREATE TABLE customer (customerid serial CONSTRAINT PK_customer PRIMARY KEY, name varchar(50) NOT NULL, note text NULL);
CREATE TABLE orders (orderid serial CONSTRAINT PK_orders PRIMARY KEY,
  customerid int NOT NULL CONSTRAINT FK_orders_customer REFERENCES customer(customerid), amount numeric(10,2), ordered timestamp);
CREATE INDEX IX_orders_ordered ON orders(ordered);";

        private static string Run(params string[] args)
        {
            var output = new StringWriter();
            TextWriter console = Console.Out;
            Console.SetOut(output);
            try { Program.Main(args); }
            finally { Console.SetOut(console); }
            return output.ToString();
        }

        private static DatabaseModel Export(string provider, string connectionString, params string[] more)
        {
            string file = Path.GetTempFileName();
            Run(new[] { "export", "-provider", provider, "-connection", connectionString, "-schema", file }.Concat(more).ToArray());
            return DatabaseModel.ImportRdbms(file);
        }

        private static string Postgres()
        {
            string db = Database.Create("zalvalin_export");
            Database.Execute(db, Tables);
            return db;
        }

        [Fact]
        public void ExportPostgresWritesTablesColumnsKeysAndIndexes()
        {
            DatabaseModel model = Export("Postgres", Postgres());

            Table orders = model.Tables.Single(t => t.Name == "orders");
            Assert.Equal(new[] { "orderid", "customerid", "amount", "ordered" }, orders.Columns.Select(c => c.Name));
            Assert.True(orders.GetColumn("orderid").IS_IDENTITY);
            Assert.False(orders.GetColumn("customerid").IS_NULLABLE);
            Assert.True(orders.GetColumn("amount").IS_NULLABLE);
            Assert.Equal("numeric", orders.GetColumn("amount").DATA_TYPE);
            Assert.Equal(10, orders.GetColumn("amount").NUMERIC_PRECISION);
            Assert.Equal(50, model.Tables.Single(t => t.Name == "customer").GetColumn("name").CHARACTER_MAXIMUM_LENGTH);
            Assert.Equal("orderid", orders.PrimaryKey.Columns.Single().Name);
            Assert.Equal("customer", orders.ForeignKeys.Single().ForeignTable);
            Assert.Equal("ordered", orders.Indexes.Single(i => i.Name == "ix_orders_ordered").Columns.Single().Name);
            // The reader's own fitting ran: the schema is dropped from every table.
            Assert.All(model.Tables, t => Assert.Null(t.TABLE_SCHEMA));
        }

        /// <summary>ZalvalinDbms.exe in its own folder with its own settings, pointed at the test server.</summary>
        [Fact]
        public void ExportThroughTheProgramsSqlServerLogin()
        {
            Postgres();
            var server = new NpgsqlConnectionStringBuilder(Database.Server);
            string file = Path.GetTempFileName();
            using (Process program = Database.Start("001_ZalvalinDbms", "ZalvalinDbms.exe",
                config => config.Replace("\"localhost\"", "\"" + server.Host + "\"").Replace("\"5432\"", "\"" + server.Port + "\""),
                "export", "-server", "localhost", "-database", "zalvalin_export", "-user", server.Username, "-password", server.Password, "-schema", file))
                program.WaitForExit();
            Assert.Equal(new[] { "customer", "orders" }, DatabaseModel.ImportRdbms(file).Tables.Select(t => t.Name).OrderBy(n => n));
        }

        [Fact]
        public void ExportSQLiteWritesTablesColumnsAndKeys()
        {
            string file = Path.Combine(Path.GetTempPath(), "zalvalin_export.db");
            File.Delete(file);
            using (var conn = new SQLiteConnection("Data Source=" + file))
            {
                conn.Open();
                Database.Execute(conn, "CREATE TABLE customer (customerid INTEGER PRIMARY KEY AUTOINCREMENT, name varchar(50) NOT NULL, born datetime NULL)");
                Database.Execute(conn, "CREATE TABLE line (orderid INTEGER NOT NULL, lineno INTEGER NOT NULL, PRIMARY KEY (orderid, lineno))");
            }

            DatabaseModel model = Export("SQLite", "Data Source=" + file);
            Table customer = model.Tables.Single(t => t.Name == "customer");
            Assert.Equal(new[] { "orderid", "lineno" }, model.Tables.Single(t => t.Name == "line").PrimaryKey.Columns.Select(c => c.Name));

            Assert.Equal("customerid", customer.PrimaryKey.Columns.Single().Name);
            Assert.True(customer.GetColumn("customerid").IS_IDENTITY);
            Assert.Equal("bigint", customer.GetColumn("customerid").DATA_TYPE);
            Assert.Equal("datetime", customer.GetColumn("born").DATA_TYPE);
            Assert.False(customer.GetColumn("name").IS_NULLABLE);
            Assert.Equal("dbo", customer.TABLE_SCHEMA);
        }

        [Fact]
        public void ExportOdbcReadsInformationSchema()
        {
            DatabaseModel model = Export("Odbc", Database.Odbc(Postgres()));

            Table orders = model.Tables.Single(t => t.Name == "orders");
            Assert.Equal("character varying", model.Tables.Single(t => t.Name == "customer").GetColumn("name").DATA_TYPE);
            Assert.Equal("orderid", orders.PrimaryKey.Columns.Single().Name);
            Assert.Equal("customerid", orders.ForeignKeys.Single().Columns.Single().Name);
        }

        [Fact]
        public void ExportLeavesOutIgnoredAndUnfilteredTables()
        {
            string db = Postgres();
            Assert.Equal(new[] { "customer" }, Export("Postgres", db, "-ignore", "orders").Tables.Select(t => t.Name));
            Assert.Equal(new[] { "orders" }, Export("Postgres", db, "-filter", "orders").Tables.Select(t => t.Name));
            CommandArgs.IgnoreObjects = CommandArgs.FilterObjects = null;
        }

        [Fact]
        public void InitalizeModeSkipsTheIndexCollections()
        {
            using (var conn = new DbConnector(new DataConnection(Postgres()) { Provider = "Postgres" }))
            {
                var factory = (DatabaseFactory)conn.Engine.CreateFactory();
                DatabaseModel model = factory.Read(new UpgradeWrapper { Connection = conn, Mode = ReadDbmsMode.Initalize });

                Assert.False(factory.Contents.ContainsKey("Indexes"));
                Assert.Empty(model.Tables.Single(t => t.Name == "orders").Indexes);
            }
        }

        [Fact]
        public void UnknownCommandPrintsItsErrorLine()
        {
            Assert.Equal("Error: unknown command name 'bogus'", Run("bogus").Trim());
        }

        [Fact]
        public void EnginesAreChosenByProviderThenVendor()
        {
            Assert.IsType<OracleDataEngine>(DataEngines.Find(new DataConnection { Provider = "Oracle" }));
            Assert.IsType<OdbcDataEngine>(DataEngines.Find(new DataConnection { Vendor = DatabaseVendor.Odbc }));
            Assert.IsType<PostgresDataEngine>(DataEngines.Find(new DataConnection { Provider = "postgres", Vendor = DatabaseVendor.SQLite }));
            Assert.Throws<InvalidOperationException>(() => DataEngines.Find(new DataConnection { Provider = "Informix" }));
        }

        [Fact]
        public void OracleEngineRendersColonParameters()
        {
            IDataEngine oracle = DataEngines.Find(new DataConnection { Provider = "Oracle" });
            var where = new SqlWhereClause("WHERE OWNER = @Owner", "@Owner", "HR");

            oracle.RenderSql(where);

            Assert.Equal("WHERE OWNER = :Owner", where.Clause);
            Assert.Equal("Owner", where.Parameters.Single().Name);
            Assert.IsType<OracleDatabaseFactory>(oracle.CreateFactory());
            Assert.Throws<NotSupportedException>(() => new DbConnector(new DataConnection("Data Source=orcl") { Provider = "Oracle" }));
        }
    }
}
