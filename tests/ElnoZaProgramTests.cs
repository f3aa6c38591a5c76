using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ElnoZa;
using Xunit;
using Zalvalin.Basics;
using Zalvalin.SqlServerStandIn;

namespace Zalvalin.Tests
{
    /// <summary>
    /// The ElnoZa program's jobs through PersonForm's own handlers, as its user runs them: a SQL
    /// Server login (here the stand-in on the local PostgreSQL), a name filter, cell edits, a new
    /// row and saving. Runs under Xvfb; message boxes are closed by a timer and counted.
    /// </summary>
    public class ElnoZaProgramTests : IClassFixture<ElnoZaProgramTests.Fixture>, IDisposable
    {
        public class Fixture
        {
            public Fixture()
            {
                Database.StandIn();
                User = SqlServerDataEngine.WindowsUser;
                Password = SqlServerDataEngine.WindowsPassword;
                ConnectionString = Database.CreateElnoZa("elnoza_program");
                Database.Execute(ConnectionString, "INSERT INTO Person.BusinessEntity (BusinessEntityID) VALUES (1), (2), (3), (4), (5)");
            }

            public string ConnectionString { get; }
            public string User { get; }
            public string Password { get; }
        }

        private readonly Fixture _db;
        private readonly PersonForm _form;

        public ElnoZaProgramTests(Fixture db)
        {
            _db = db;
            Database.Execute(db.ConnectionString, @"DELETE FROM Person.Person;
INSERT INTO Person.Person (BusinessEntityID, PersonType, FirstName, LastName) VALUES
 (1, 'EM', 'Ken', 'Sanchez'), (2, 'EM', 'Roberto', 'Tamburello'), (3, 'EM', 'Rob', 'Walters'), (4, 'EM', 'Gail', 'Robinson')");
            // The program's settings (its App.config): the SQL Server engine, a Windows login.
            Config.Instanz.DataConnection.Provider = "SqlServer";
            _form = new PersonForm();
            _form.Show();
            Field<ComboBox>("cmbDatabase").Text = "elnoza_program";
            Application.DoEvents();
        }

        public void Dispose()
        {
            _form.Dispose();
        }

        private T Field<T>(string name)
        {
            return (T)typeof(PersonForm).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(_form);
        }

        private DataGridView Grid => Field<DataGridView>("grid");

        /// <summary>Presses a button; returns how many message boxes it showed (each is closed by a timer).</summary>
        private int Press(string button) => MessageBoxes.Answer(_form, () => Field<Button>(button).PerformClick(), null);

        /// <summary>Types a cell as the user does: begin editing, enter the text, end editing.</summary>
        private void Type(int row, int column, string text)
        {
            Grid.CurrentCell = Grid.Rows[row].Cells[column];
            Grid.BeginEdit(true);
            Grid.EditingControl.Text = text;
            Grid.EndEdit();
            Application.DoEvents();
        }

        private List<string> Shown()
        {
            return Grid.Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow)
                .Select(r => r.Cells["FirstName"].Value + " " + r.Cells["LastName"].Value).ToList();
        }

        private List<string> Query(string sql) => Database.Rows(_db.ConnectionString, sql);

        [Fact]
        public void ConnectListsThePersonsMatchingTheFilterOrderedByName()
        {
            Assert.Equal(0, Press("cmdTestConnection"));
            Assert.Equal(new[] { "Gail Robinson", "Rob Walters", "Roberto Tamburello" }, Shown());
            Assert.Equal(13, Grid.Columns.Count);
            Assert.Equal("BusinessEntityID", Grid.Columns[0].Name);

            Field<TextBox>("filterTextBox").Text = "";
            Assert.Equal(0, Press("cmdTestConnection"));
            Assert.Equal(new[] { "Gail Robinson", "Ken Sanchez", "Rob Walters", "Roberto Tamburello" }, Shown());
        }

        [Fact]
        public void EmptyServerOrDatabaseAsksForThemAndLoadsNothing()
        {
            Field<ComboBox>("cmbServer").Text = "";
            Assert.Equal(1, Press("cmdTestConnection"));
            Field<ComboBox>("cmbServer").Text = "localhost";
            Field<ComboBox>("cmbDatabase").Text = "";
            Assert.Equal(1, Press("cmdTestConnection"));
            Assert.Equal(0, Grid.Rows.Cast<DataGridViewRow>().Count(r => !r.IsNewRow));
        }

        [Fact]
        public void EditedCellIsSavedAndSaveIsDisabledAgain()
        {
            Field<TextBox>("filterTextBox").Text = "Sanchez";
            Press("cmdTestConnection");
            Button save = Field<Button>("saveButton");
            Assert.False(save.Enabled);
            Type(0, Grid.Columns["Title"].Index, "Mr.");
            Assert.True(save.Enabled);
            Assert.Equal(0, Press("saveButton"));
            Assert.False(save.Enabled);
            Assert.Equal(new[] { "Mr.|Ken" }, Query("SELECT Title, FirstName FROM Person.Person WHERE BusinessEntityID = 1"));
        }

        [Fact]
        public void NewRowTypedIntoTheGridIsInserted()
        {
            Field<TextBox>("filterTextBox").Text = "Sanchez";
            Press("cmdTestConnection");
            // The key first, as only the new row may set it: BusinessEntity 5 has no person yet.
            Type(1, 0, "5");
            Type(1, Grid.Columns["FirstName"].Index, "Terri");
            Type(1, Grid.Columns["LastName"].Index, "Duffy");
            Assert.True(Field<Button>("saveButton").Enabled);
            Assert.Equal(0, Press("saveButton"));
            Assert.False(Field<Button>("saveButton").Enabled);
            Assert.Equal(new[] { "Terri|Duffy" }, Query("SELECT FirstName, LastName FROM Person.Person WHERE BusinessEntityID = 5"));
        }

        [Fact]
        public void AnEditLeftInTheNewRowPostsItsEndAgainAtMostOnce()
        {
            Press("cmdTestConnection");
            // .NET's grid ends an edit begun in the new row (F2) and left without typing, and the row stays new.
            // Were the end posted again and again, the timer's row would stop it.
            bool stopped = false;
            using (new System.Threading.Timer(_ => _form.BeginInvoke(new Action(() => { stopped = true; Grid.Rows.Add(); })), null, 2000, -1))
            {
                typeof(DataGridView).GetMethod("OnCellEndEdit", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(Grid, new object[] { new DataGridViewCellEventArgs(1, Grid.NewRowIndex) });
                Application.DoEvents();
            }
            Assert.False(stopped);
        }

        [Fact]
        public void WrongPasswordShowsTheErrorAndTheFormStaysUsable()
        {
            Field<RadioButton>("radSqlServerLogin").Checked = true;
            Field<TextBox>("txtUser").Text = _db.User;
            Field<TextBox>("txtPassword").Text = _db.Password + "x";
            Assert.Equal(1, Press("cmdTestConnection"));
            Assert.Empty(Shown());

            Field<TextBox>("txtPassword").Text = _db.Password;
            Assert.Equal(0, Press("cmdTestConnection"));
            Assert.Equal(3, Shown().Count);
        }
    }
}
