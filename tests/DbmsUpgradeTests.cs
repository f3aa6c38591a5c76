/*
 * Tests schema upgrades, upgrade scripts and table export and import. They run each one through
 * the command line entry Program.Main or straight through RdbmsController, against PostgreSQL
 * databases made by Database.Create and against SQLite files. Most tests build a source database
 * from SQL, export its schema file, apply that file to an empty target and then read the target's
 * model or rows back. Database names and temp file names are fixed and reused across tests, so a
 * run overwrites the files left by an earlier run.
 */
using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.IO;
using System.Linq;
using Xunit;
using Zalvalin.Basics;
using Zalvalin.Dbms;

namespace Zalvalin.Tests
{
    /// <summary>ZalvalinDbms upgrade, script, exporttable and importtable, and the DBMS commands.</summary>
    public class DbmsUpgradeTests
    {
        /// <summary>
        /// Customer holds two rows, and Bob's row is NULL in born and balance, so the NULL round
        /// trip gets checked. Applied to an empty database, this schema counts as 4 changes in the
        /// tests below.
        /// </summary>
        private const string Tables = @"
CREATE TABLE customer (id serial CONSTRAINT PK_customer PRIMARY KEY, name varchar(50) NOT NULL, born timestamp NULL, balance numeric(10,2));
CREATE TABLE orders (id serial CONSTRAINT PK_orders PRIMARY KEY, customer_id int NOT NULL CONSTRAINT fk_orders_customer REFERENCES customer(id));
CREATE INDEX ix_orders_customer ON orders(customer_id, id);
INSERT INTO customer (name, born, balance) VALUES ('Anna', '2020-01-02 03:04:05', 10.5), ('Bob', NULL, NULL);";

        /// <summary>
        /// For example, Temp("v1.xml") gives zalvalin_upgrade_v1.xml in the system temp folder.
        /// </summary>
        private static string Temp(string name) => Path.Combine(Path.GetTempPath(), "zalvalin_upgrade_" + name);

        private static string[] Args(string command, string provider, string connection, params string[] more)
        {
            // Options follow the command in a fixed order, so Args("export", "Postgres", db,
            // "-schema", f) yields export -provider Postgres -connection db -schema f.
            return new[] { command, "-provider", provider, "-connection", connection }.Concat(more).ToArray();
        }

        /// <summary>A database made by sql, and the schema file exported from it.</summary>
        private static (string db, string file) Schema(string name, string sql)
        {
            // The database is always PostgreSQL, because the export below names only that
            // provider.
            string db = Database.Create("zalvalin_upgrade_" + name);
            Database.Execute(db, sql);
            // The export command writes the schema file that the returned tuple then points at.
            Program.Main(Args("export", "Postgres", db, "-schema", Temp(name + ".xml")));
            return (db, Temp(name + ".xml"));
        }

        private static DatabaseModel Read(string provider, string connection)
        {
            // The connector is disposed once ReadModel returns, so the model is read from the live
            // database at the moment of the call.
            using (var conn = new DbConnector(new DataConnection(connection) { Provider = provider }))
                return new RdbmsController().ReadModel(conn);
        }

        /// <summary>
        /// Ordering by the first column keeps the row order stable for the equality asserts. Rows
        /// come back joined by "|", with NULL for empty values.
        /// </summary>
        private static List<string> Rows(string provider, string connection, string table) =>
            Database.Rows(connection, "SELECT * FROM " + table + " ORDER BY 1", provider);

        private static RdbmsController Controller(string connection, string schema, string output = null)
        {
            // Output stays null unless a script file is wanted. The schema may be null when a test
            // only compares models.
            var controller = new RdbmsController { Provider = "Postgres", ConnectionString = connection, OutputFile = output };
            controller.SetSchemaFile(schema);
            return controller;
        }

        [Fact]
        public void UpgradePostgresCreatesThenAddsOnlyWhatIsNew()
        {
            string first = Schema("v1", Tables).file;
            string second = Schema("v2", Tables + "ALTER TABLE customer ADD COLUMN email varchar(80); CREATE TABLE product (id serial CONSTRAINT PK_product PRIMARY KEY, title text);").file;
            string db = Database.Create("zalvalin_upgrade_target");

            // The first upgrade runs against an empty database, so it creates every table, key and
            // index.
            Program.Main(Args("upgrade", "Postgres", db, "-schema", first));
            Table orders = Read("Postgres", db).Tables.Single(t => t.Name == "orders");
            // The serial column in the source must come back as an identity column.
            Assert.True(orders.GetColumn("id").IS_IDENTITY);
            Assert.Equal("id", orders.PrimaryKey.Columns.Single().Name);
            Assert.Equal("customer", orders.ForeignKeys.Single().ForeignTable);
            Assert.Equal("ix_orders_customer", orders.Indexes.Single().Name);
            Assert.Equal(2, orders.Indexes.Single().Columns.Count);

            // Version two differs only by the email column and the product table, so exactly 2
            // changes are counted.
            Assert.Equal(2, Controller(db, second).Upgrade(UpgradeMode.RealUpgrade));
            DatabaseModel model = Read("Postgres", db);
            Assert.Equal(80, model.Tables.Single(t => t.Name == "customer").GetColumn("email").CHARACTER_MAXIMUM_LENGTH);
            Assert.Contains(model.Tables, t => t.Name == "product");
            // Running the same schema a second time finds nothing left to change.
            Assert.Equal(0, Controller(db, second).Upgrade(UpgradeMode.RealUpgrade));
        }

        [Fact]
        public void ScriptWritesTheStatementsTheUpgradeRunsAndLeavesTheDatabase()
        {
            string schema = Schema("v1", Tables).file;
            string db = Database.Create("zalvalin_upgrade_target");
            // Both script commands only write SQL; the empty table list below shows that neither
            // touched the database.
            Program.Main(Args("upgrade-script", "Postgres", db, "-schema", schema, "-output", Temp("a.sql")));
            Program.Main(Args("script", "Postgres", db, "-schema", schema, "-output", Temp("b.sql")));
            Assert.Empty(Read("Postgres", db).Tables);

            var executed = new List<string>();
            RdbmsController controller = Controller(db, schema);
            // Each executed step is recorded as its statement text plus ";", the same form the
            // script file uses.
            controller.Action += (sender, e) => executed.Add(e.Comments + ";");
            Assert.Equal(4, controller.Upgrade(UpgradeMode.RealUpgrade));

            // The script holds statements separated by blank lines, so splitting on a double
            // newline must give back the same list of steps the real upgrade ran.
            string[] script = File.ReadAllText(Temp("a.sql")).Split(new[] { Environment.NewLine + Environment.NewLine }, StringSplitOptions.RemoveEmptyEntries);
            Assert.Equal(executed, script);
            Assert.Equal(File.ReadAllText(Temp("a.sql")), File.ReadAllText(Temp("b.sql")));
        }

        [Fact]
        public void ExportTableRowsLoadIntoAnotherDatabase()
        {
            (string source, string schema) = Schema("v1", Tables);
            string target = Database.Create("zalvalin_upgrade_target");
            Program.Main(Args("upgrade", "Postgres", target, "-schema", schema));

            Program.Main(Args("exporttable", "Postgres", source, "-table", "customer", "-output", Temp("customer.xml")));
            // Importtable reads the file named by -output, which here is the file exporttable just
            // wrote.
            Program.Main(Args("importtable", "Postgres", target, "-table", "customer", "-output", Temp("customer.xml")));

            // The ids keep their values, the timestamp comes back in ISO form, the numeric shows
            // two decimals, and NULLs stay NULL.
            Assert.Equal(new[] { "1|Anna|2020-01-02T03:04:05|10.50", "2|Bob|NULL|NULL" }, Rows("Postgres", target, "customer"));
        }

        [Fact]
        public void SQLiteUpgradeScriptAndTableExportImport()
        {
            string source = "Data Source=" + Temp("source.db"), target = "Data Source=" + Temp("target.db");
            // Deleting both files first makes each SQLite database start empty; File.Delete does
            // not throw when a file is missing.
            File.Delete(Temp("source.db"));
            File.Delete(Temp("target.db"));
            using (var conn = new SQLiteConnection(source))
            {
                conn.Open();
                Database.Execute(conn, "CREATE TABLE person (id INTEGER PRIMARY KEY AUTOINCREMENT, name varchar(40) NOT NULL, born datetime NULL);"
                    + "INSERT INTO person (name, born) VALUES ('Anna', '2020-01-02 03:04:05'), ('Bob', NULL)");
            }
            Program.Main(Args("export", "SQLite", source, "-schema", Temp("sqlite.xml")));

            Program.Main(Args("script", "SQLite", target, "-schema", Temp("sqlite.xml"), "-output", Temp("sqlite.sql")));
            Assert.Empty(Read("SQLite", target).Tables);
            // The SQLite script must keep the autoincrement key written inline in the column
            // definition.
            Assert.Contains("[id] INTEGER PRIMARY KEY AUTOINCREMENT", File.ReadAllText(Temp("sqlite.sql")));
            Program.Main(Args("upgrade", "SQLite", target, "-schema", Temp("sqlite.xml")));
            Program.Main(Args("script", "SQLite", target, "-schema", Temp("sqlite.xml"), "-output", Temp("sqlite.sql")));
            // Once the upgrade has run, a new script finds no difference and writes an empty file.
            Assert.Equal("", File.ReadAllText(Temp("sqlite.sql")));

            Program.Main(Args("exporttable", "SQLite", source, "-table", "person", "-output", Temp("person.xml")));
            Program.Main(Args("importtable", "SQLite", target, "-table", "person", "-output", Temp("person.xml")));
            Assert.Equal(new[] { "1|Anna|2020-01-02T03:04:05", "2|Bob|NULL" }, Rows("SQLite", target, "person"));
        }

        [Fact]
        public void UpgradeFindsNewTablesNewColumnsAndChangedTypesOrLengths()
        {
            string db = Database.Create("zalvalin_upgrade_target");
            Database.Execute(db, "CREATE TABLE person (id int4 NOT NULL, name varchar(20) NULL, note text NULL)");
            var controller = Controller(db, null);
            using (var conn = new DbConnector(controller.DataConnection))
            {
                var factory = (DatabaseFactory)conn.Engine.CreateFactory();
                // The live model is read once. Each diff compares a changed copy against this
                // unchanged snapshot.
                DatabaseModel live = factory.Read(new UpgradeWrapper { Connection = conn, Mode = ReadDbmsMode.ALL_SCHEMAS });
                Func<Action<DatabaseModel>, List<string>> diff = change =>
                {
                    // A fresh target model is read on every call, so a change made in one diff
                    // never carries over into the next.
                    DatabaseModel target = controller.ReadModel(conn);
                    change(target);
                    return controller.GenUpgradeSql(factory, target, live);
                };

                // With no change, the target equals the live database, and no SQL is produced.
                Assert.Empty(diff(m => { }));
                // Tables[0] is person, the only table created. Raising the length from 20 to 40
                // yields a type change, not a new column.
                Assert.Equal(new[] { "ALTER TABLE person ALTER COLUMN name TYPE varchar(40)" }, diff(m => m.Tables[0].GetColumn("name").CHARACTER_MAXIMUM_LENGTH = 40));
                Assert.Equal(new[] { "ALTER TABLE person ALTER COLUMN id TYPE int8" }, diff(m => m.Tables[0].GetColumn("id").DATA_TYPE = "int8"));
                Assert.Equal(new[] { "ALTER TABLE person ADD COLUMN age int4 NULL" },
                    diff(m => m.Tables[0].Columns.Add(new Column { Name = "age", DATA_TYPE = "int4", IS_NULLABLE = true })));
                Assert.StartsWith("CREATE TABLE city (", diff(m => m.Tables.Add(new Table { Name = "city", Columns = { new Column { Name = "id", DATA_TYPE = "int4", IS_IDENTITY = true } } })).Single());
            }
        }

        [Theory]
        [InlineData(ActionMode.Retry, 4)]
        [InlineData(ActionMode.Ignore, 3)]
        [InlineData(ActionMode.Cancel, 2)]
        public void FailedStepIsRetriedIgnoredOrCancelled(ActionMode answer, int changes)
        {
            string db = Database.Create("zalvalin_upgrade_target");
            // The index names a column the table lacks; the retry adds it first.
            var model = new DatabaseModel();
            // Table a's index names a column that a does not have, so creating that index fails.
            model.Tables.Add(new Table { Name = "a", Columns = { new Column { Name = "id", DATA_TYPE = "int4" } },
                PrimaryKey = new TableConstraint { Name = "PK_a", Columns = { new ConstraintColumn { Name = "id" } } },
                Indexes = { new Index { Name = "ix_a", Columns = { new ConstraintColumn { Name = "missing" } } } } });
            // Table b's foreign key to a is made only after the failing step, so whether it exists
            // shows if the upgrade went past that step.
            model.Tables.Add(new Table { Name = "b", Columns = { new Column { Name = "a_id", DATA_TYPE = "int4", IS_NULLABLE = true } },
                ForeignKeys = { new ForeignKey { Name = "fk_b_a", ForeignTable = "a", Columns = { new ConstraintColumn { Name = "a_id" } }, ForeignColumns = { new ConstraintColumn { Name = "id" } } } } });
            model.ExportRdbms(Temp("failing.xml"));

            RdbmsController controller = Controller(db, Temp("failing.xml"));
            var failed = new List<int>();
            int ignored = 0;
            controller.Ignored += (sender, e) => ignored++;
            controller.Action += (sender, e) =>
            {
                if (e.Action != ActionMode.Failed) return;
                failed.Add(e.StepPosition);
                // The missing column is added before Retry is answered, so the repeated step
                // succeeds.
                if (answer == ActionMode.Retry) Database.Execute(db, "ALTER TABLE a ADD COLUMN missing int");
                e.Action = answer;
                // Cancel is signalled both through Action and through e.Cancel.
                e.Cancel = answer == ActionMode.Cancel;
            };

            // Retry lands all 4 changes and Ignore skips the failed one for 3. Cancel stops with
            // 2, and b's foreign key is never made.
            Assert.Equal(changes, controller.Upgrade(UpgradeMode.RealUpgrade));
            // Only step 3 fails, and it is reported exactly once, even on Retry.
            Assert.Equal(new[] { 3 }, failed);
            Assert.Equal(answer == ActionMode.Ignore ? 1 : 0, ignored);
            Assert.Equal(answer != ActionMode.Cancel, Read("Postgres", db).Tables.Single(t => t.Name == "b").ForeignKeys.Any());
            // Without a handler to answer, the failure is thrown on.
            if (answer == ActionMode.Cancel)
                Assert.Throws<Npgsql.PostgresException>(() => Controller(Database.Create("zalvalin_upgrade_target"), Temp("failing.xml")).Upgrade(UpgradeMode.RealUpgrade));
        }

        [Fact]
        public void DbmsCommandsAskFirstThenRunAndReportTheirChanges()
        {
            string schema = Schema("v1", Tables).file;
            string db = Database.Create("zalvalin_upgrade_target");
            var reported = new List<int>();
            DbmsCommand Wire(DbmsCommand command, bool cancel)
            {
                // Validation cancels only when asked to and when the controller uses the test
                // schema file.
                command.ValidateAction += (sender, e) => e.Cancel = cancel && e.Controller.SchemaFile == schema;
                // Action is raised once per Execute, even when the command was cancelled.
                command.Action += (sender, e) => reported.Add(e.Changes);
                return command;
            }

            // The command list holds these three types in this order.
            Assert.Equal(new[] { typeof(SchemaExport), typeof(ViewsUpgrade), typeof(ProceduresUpgrade) }, DbmsCommandList.Instanz.Select(c => c.CreateInstance().GetType()));
            // The cancelled upgrade returns 0 changes and creates nothing.
            Assert.Equal(0, Wire(new DatabaseUpgrade(), true).Execute(Controller(db, schema)));
            Assert.Empty(Read("Postgres", db).Tables);
            // The script counts the 4 changes without running them, so the real upgrade after it
            // still finds 4 to make.
            Assert.Equal(4, Wire(new DatabaseUpgradeScript(), false).Execute(Controller(db, schema, Temp("c.sql"))));
            Assert.Equal(4, Wire(new DatabaseUpgrade(), false).Execute(Controller(db, schema)));
            // Recreating views gives 0 because the schema has no views.
            Assert.Equal(0, Wire(new ViewsUpgrade { Recreate = true }, false).Execute(Controller(db, schema)));
            // For an export, the controller's schema file is the file to write, not one to read.
            Assert.Equal(0, Wire(new SchemaExport(), false).Execute(Controller(db, Temp("export.xml"))));
            Assert.Equal(2, DatabaseModel.ImportRdbms(Temp("export.xml")).Tables.Count);
            // One report per Execute, in call order, including the 0 from the cancelled upgrade.
            Assert.Equal(new[] { 0, 4, 4, 0, 0 }, reported);
        }
    }
}
