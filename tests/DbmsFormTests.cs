using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Windows.Forms;
using Xunit;
using Zalvalin.Dbms;
using Zalvalin.SqlServerStandIn;
using View = Zalvalin.Dbms.View;

namespace Zalvalin.Tests
{
    /// <summary>
    /// The schema tool's dialog (DbmsForm) through its own buttons, menu and methods, on SQL Server
    /// databases served by the SQL Server stand-in. Runs under Xvfb; each message box is answered by
    /// a timer and counted.
    /// </summary>
    public class DbmsFormTests : IClassFixture<DbmsFormTests.Fixture>, IDisposable
    {
        public class Fixture : IDisposable
        {
            public Fixture()
            {
                Database.StandIn();
                User = SqlServerDataEngine.WindowsUser;
                Password = SqlServerDataEngine.WindowsPassword;
                Source = Database.Create("dbmsform_source");
                Database.Execute(Source, @"CREATE TABLE customer (id int CONSTRAINT pk_customer PRIMARY KEY, name varchar(50) NOT NULL);
CREATE TABLE orders (id int CONSTRAINT pk_orders PRIMARY KEY, customer_id int CONSTRAINT fk_orders_customer REFERENCES customer(id), amount numeric(10,2));
CREATE INDEX ix_orders_customer ON orders(customer_id);");
                Browser = SqlBrowser.Start();
            }

            public string Source { get; }
            public string User { get; }
            public string Password { get; }
            public UdpClient Browser { get; }

            public void Dispose()
            {
                Browser.Close();
            }
        }

        private readonly Fixture _db;
        private readonly DbmsForm _form;
        private readonly string _dir = Path.Combine(Path.GetTempPath(), "dbmsform_tests");

        public DbmsFormTests(Fixture db)
        {
            _db = db;
            Directory.CreateDirectory(_dir);
            foreach (string file in Directory.GetFiles(_dir)) File.Delete(file);
            _form = new DbmsForm();
            _form.SetParameters(new CommandArgs(new[] { "-server", "localhost", "-database", "dbmsform_source", "-user", db.User, "-password", db.Password,
                "-schema", Temp("schema.xml"), "-output", Temp("upgrade.sql") }));
            _form.Show();
            Application.DoEvents();
        }

        public void Dispose()
        {
            _form.Dispose();
        }

        private string Temp(string name) => Path.Combine(_dir, name);

        private T Field<T>(string name) => (T)typeof(DbmsForm).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(_form);

        private string Log => Field<TextBox>("textBox1").Text;

        private string Status => Field<ToolStripStatusLabel>("toolStripConnectionString").Text;

        private bool ActionsEnabled => Field<Button>("cmdActualizeDatabase").Enabled && Field<Button>("cmdGenScript").Enabled && Field<Button>("cmdMoreActions").Enabled;

        /// <summary>Runs act; answers each message box it shows with the next of answers (or closes it); returns how many it showed.</summary>
        private int Answering(Action act, params DialogResult[] answers) => MessageBoxes.Answer(_form, act, null, answers);

        /// <summary>As above; onBox runs before each box is answered.</summary>
        private int Answering(Action act, Action onBox, params DialogResult[] answers) => MessageBoxes.Answer(_form, act, onBox, answers);

        private void Click(Button button) => button.PerformClick();

        private void Login(string database)
        {
            _form.DatabaseName = database;
            Assert.Equal(0, Answering(() => Click(Field<Button>("cmdTestConnection"))));
        }

        private void MoreAction(string name)
        {
            Field<ContextMenuStrip>("MoreActionsMenu").Items.Cast<ToolStripItem>().Single(i => i.Text == name).PerformClick();
        }

        private static List<string> Tables(string connection) =>
            Database.Rows(connection, "SELECT table_name FROM information_schema.tables WHERE table_schema = 'public' ORDER BY 1");

        /// <summary>The source's schema XML, written by the form's own "Schema exportieren".</summary>
        private void ExportSource()
        {
            Login("dbmsform_source");
            MoreAction("Schema exportieren");
            Assert.Contains("==OK==", Log);
        }

        [Fact]
        public void TestLoginEnablesTheActionsOrShowsTheError()
        {
            Login("dbmsform_source");
            Assert.Contains("Anmeldung erfolgreich", Log);
            Assert.Equal("Data Source=localhost;Initial Catalog=dbmsform_source;User ID=" + _db.User, Status);
            Assert.True(ActionsEnabled);

            // Any change to the login disables the actions until it is tested again.
            Field<TextBox>("txtPassword").Text = "wrong";
            Assert.False(ActionsEnabled);
            Assert.Equal(1, Answering(() => Click(Field<Button>("cmdTestConnection"))));
            Assert.Equal("...", Status);
            Assert.False(ActionsEnabled);
        }

        [Fact]
        public void IncompleteLoginStopsAfterItsMessage()
        {
            _form.DatabaseName = "";
            Assert.Equal(1, Answering(() => Click(Field<Button>("cmdTestConnection"))));
            Assert.DoesNotContain("Anmeldung erfolgreich", Log);
            Assert.False(ActionsEnabled);
        }

        [Fact]
        public void DatabaseDropDownListsTheServersDatabasesAndAnotherServerClearsIt()
        {
            Database.Create("dbmsform_listed");
            ComboBox databases = Field<ComboBox>("cmbDatabase"), servers = Field<ComboBox>("cmbServer");
            Assert.Equal(0, Answering(() => typeof(DbmsForm).GetMethod("cmbDatabase_DropDown", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(_form, new object[] { databases, EventArgs.Empty })));
            Assert.Contains("dbmsform_listed", databases.Items.Cast<string>());
            Assert.Contains("dbmsform_source", databases.Items.Cast<string>());

            // The server list comes from the SQL Server Browser (here the stand-in); choosing one clears the databases.
            Assert.Equal(0, Answering(() => typeof(DbmsForm).GetMethod("cmbServer_DropDown", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(_form, new object[] { servers, EventArgs.Empty })));
            Assert.Contains(Dns.GetHostName(), servers.Items.Cast<object>().Select(s => s.ToString()));
            Assert.Equal(Dns.GetHostName(), _form.ServerName, StringComparer.OrdinalIgnoreCase);
            Assert.Empty(databases.Items);
            Assert.Equal("", _form.DatabaseName);
        }

        [Fact]
        public void ExportUpgradeAndScriptRunFromTheButtonsAndMenu()
        {
            ExportSource();
            Assert.Equal(new[] { "customer", "orders" }, DatabaseModel.ImportRdbms(_form.SchemaFile).Tables.Select(t => t.Name).OrderBy(n => n));

            string target = Database.Create("dbmsform_target");
            Login("dbmsform_target");
            Assert.Equal(0, Answering(() => Click(Field<Button>("cmdActualizeDatabase"))));
            Assert.Equal(new[] { "customer", "orders" }, Tables(target));
            Assert.Contains("CREATE TABLE [public].[customer]", Log);
            Assert.Contains("Datenbank aktualisieren: 4 changes", Log);

            // The script of what differs; an existing script is replaced only after a Yes.
            Database.Execute(target, "DROP TABLE orders");
            Assert.Equal(0, Answering(() => Click(Field<Button>("cmdGenScript"))));
            string script = File.ReadAllText(_form.SqlScriptFile);
            Assert.Contains("CREATE TABLE [public].[orders]", script);
            File.WriteAllText(_form.SqlScriptFile, "old");
            Assert.Equal(1, Answering(() => Click(Field<Button>("cmdGenScript")), DialogResult.No));
            Assert.Equal("old", File.ReadAllText(_form.SqlScriptFile));
            Assert.Contains("cancelled", Log);
            Assert.Equal(1, Answering(() => Click(Field<Button>("cmdGenScript")), DialogResult.Yes));
            Assert.Equal(script, File.ReadAllText(_form.SqlScriptFile));
            Assert.Equal(new[] { "customer" }, Tables(target));

            // The schema export asks the same before it replaces the schema file.
            _form.DatabaseName = "dbmsform_target";
            Assert.Equal(0, Answering(() => Click(Field<Button>("cmdTestConnection"))));
            Assert.Equal(1, Answering(() => MoreAction("Schema exportieren"), DialogResult.Yes));
            Assert.Equal(new[] { "customer" }, DatabaseModel.ImportRdbms(_form.SchemaFile).Tables.Select(t => t.Name));
        }

        [Fact]
        public void UpgradeAltersAWidenedColumn()
        {
            ExportSource();
            string target = Database.Create("dbmsform_alter");
            Database.Execute(target, "CREATE TABLE customer (id int CONSTRAINT pk_customer PRIMARY KEY, name varchar(20) NULL)");
            Login("dbmsform_alter");
            Assert.Equal(0, Answering(() => Click(Field<Button>("cmdActualizeDatabase"))));
            Assert.Contains("ALTER TABLE [public].[customer] ALTER COLUMN [name] character varying(50) NOT NULL", Log);
            Assert.Equal(0, Answering(() => Click(Field<Button>("cmdGenScript"))));
            Assert.Equal("", File.ReadAllText(_form.SqlScriptFile));
        }

        /// <summary>The views of the form's own schema export: a second run changes nothing, a changed view is made again.</summary>
        [Fact]
        public void ViewsUpgradeAgainChangesOnlyAChangedView()
        {
            string target = Database.Create("dbmsform_views");
            Database.Execute(target, "CREATE TABLE item (id int, price numeric(10,2)); CREATE VIEW cheap_item AS SELECT id FROM item WHERE price < 10");
            Login("dbmsform_views");
            MoreAction("Schema exportieren");
            Assert.Equal(0, Answering(() => MoreAction("Sichten aktualisieren")));
            Assert.Contains("Sichten aktualisieren: 0 changes", Log);

            DatabaseModel model = DatabaseModel.ImportRdbms(_form.SchemaFile);
            model.Views.Single().VIEW_DEFINITION = "SELECT id FROM item WHERE price < 20";
            model.ExportRdbms(_form.SchemaFile);
            Assert.Equal(0, Answering(() => MoreAction("Sichten aktualisieren")));
            Assert.Contains("DROP VIEW cheap_item", Log);
            Assert.Contains("CREATE VIEW cheap_item AS SELECT id FROM item WHERE price < 20", Log);
            Assert.Contains("Sichten aktualisieren: 2 changes", Log);
        }

        [Fact]
        public void ViewsAndProceduresUpgradeCreateWhatTheSchemaFileHolds()
        {
            string target = Database.Create("dbmsform_routines");
            Database.Execute(target, "CREATE TABLE item (id int, price numeric(10,2))");
            var model = new DatabaseModel();
            model.Views.Add(new View { Name = "cheap_item", VIEW_DEFINITION = "SELECT id FROM item WHERE price < 10" });
            model.Procedures.Add(new Procedure { Name = "clear_items", ROUTINE_DEFINITION = "CREATE PROCEDURE clear_items() LANGUAGE sql AS 'DELETE FROM item'" });
            model.ExportRdbms(_form.SchemaFile);
            Login("dbmsform_routines");

            Assert.Equal(0, Answering(() => MoreAction("Sichten aktualisieren")));
            Assert.Equal(0, Answering(() => MoreAction("Prozeduren aktualisieren")));
            Assert.Contains("Prozeduren aktualisieren: 1 changes", Log);
            Database.Execute(target, "INSERT INTO item VALUES (1, 5), (2, 50); CALL clear_items()");
            Assert.Equal(new[] { "0" }, Database.Rows(target, "SELECT count(*) FROM cheap_item"));
        }

        [Fact]
        public void StartUpdateTestsTheLoginUpgradesAndCountsTheChanges()
        {
            ExportSource();
            string target = Database.Create("dbmsform_start");
            _form.DatabaseName = "dbmsform_start";
            int changes = 0;
            Assert.Equal(0, Answering(() => changes = _form.StartUpdate()));
            Assert.Equal(4, changes);
            Assert.Equal(new[] { "customer", "orders" }, Tables(target));
            Assert.Equal(0, Answering(() => changes = _form.StartUpdate()));
            Assert.Equal(0, changes);

            // A failed login upgrades nothing.
            Database.Execute(target, "DROP TABLE orders");
            Field<TextBox>("txtPassword").Text = "wrong";
            Assert.Equal(1, Answering(() => changes = _form.StartUpdate()));
            Assert.Equal(0, changes);
            Assert.Equal(new[] { "customer" }, Tables(target));
        }

        [Fact]
        public void AnzeigenOpensTheFileInNotepad()
        {
            // A notepad.exe on the PATH that writes down what it was given.
            string bin = Temp("bin");
            Directory.CreateDirectory(bin);
            File.WriteAllText(Path.Combine(bin, "notepad.exe"), "#!/bin/sh\nprintf '%s|' \"$@\" > \"" + Temp("shown") + "\"\n");
            System.Diagnostics.Process.Start("chmod", "+x \"" + Path.Combine(bin, "notepad.exe") + "\"").WaitForExit();
            string path = Environment.GetEnvironmentVariable("PATH");
            Environment.SetEnvironmentVariable("PATH", bin + ":" + path);
            try
            {
                _form.SqlScriptFile = Temp("my script.sql");
                Assert.Equal(0, Answering(() => Field<Button>("cmdViewSqlScriptFile").PerformClick()));
                for (int i = 0; i < 100 && !File.Exists(Temp("shown")); i++) System.Threading.Thread.Sleep(50);
                Assert.Equal(Temp("my script.sql") + "|", File.ReadAllText(Temp("shown")));
            }
            finally
            {
                Environment.SetEnvironmentVariable("PATH", path);
            }
        }

        private class IgnoringForm : DbmsForm
        {
            public override void OnError(RdbmsController sender, RdbmsActionEventArgs e)
            {
                e.Action = ActionMode.Ignore;
            }
        }

        /// <summary>A view on a table that is missing fails; each answer of the box does what it says.</summary>
        [Fact]
        public void FailedStepAsksAbortRetryOrIgnore()
        {
            string target = Database.Create("dbmsform_failing");
            var model = new DatabaseModel();
            model.Views.Add(new View { Name = "v_a", VIEW_DEFINITION = "SELECT id FROM missing" });
            model.Views.Add(new View { Name = "v_b", VIEW_DEFINITION = "SELECT 1 AS one" });
            model.ExportRdbms(_form.SchemaFile);
            Login("dbmsform_failing");
            var ignored = new List<string>();
            _form.Ignored += (sender, e) => ignored.Add(e.Comments);

            Assert.Equal(1, Answering(() => Assert.Equal(0, _form.UpdateViews()), DialogResult.Abort));
            Assert.Contains("Vorgang manuell abgebrochen", Log);
            Assert.Empty(Tables(target));

            Assert.Equal(1, Answering(() => Assert.Equal(1, _form.UpdateViews()), DialogResult.Ignore));
            Assert.Contains("Fehlerhafte Aktion wird ignoriert", Log);
            Assert.Contains("--Vorherige Aktion ignoriert--", Log);
            Assert.Single(ignored);
            Assert.Equal(new[] { "v_b" }, Tables(target));

            // Retry runs the step again: the table is made while the box is open.
            Database.Execute(target, "DROP VIEW v_b");
            int boxes = Answering(() => Assert.Equal(2, _form.UpdateViews()), () => Database.Execute(target, "CREATE TABLE missing (id int)"), DialogResult.Retry);
            Assert.Equal(1, boxes);
            Assert.Contains("Fehlerhafte Aktion wird wiederholt", Log);

            // An OnError override that answers decides without the box.
            Database.Execute(target, "DROP VIEW v_a; DROP VIEW v_b; DROP TABLE missing");
            using (var form = new IgnoringForm())
            {
                form.SetConnectionString(_form.GetConnection().ConnectionString);
                form.SchemaFile = _form.SchemaFile;
                form.Show();
                Assert.Equal(0, Answering(() => Assert.Equal(1, form.UpdateViews())));
            }
        }
    }
}
