/*
 * Shows Person rows from a user-chosen database in an editable grid and writes edits back.
 * Connecting rebuilds the connection string, points the shared configuration at it, resets the
 * AdvEntityManager singleton and loads a filtered, ordered list. Each grid row keeps its Person in
 * Tag. Cell edits are copied into those entities, or into new ones for added rows, and Save
 * Changes persists everything the manager tracks.
 */
using System;
using System.Data.SqlClient;
using System.Windows.Forms;
using Zalvalin.Basics;
using Zalvalin.Frame;

namespace ElnoZa
{
    public partial class PersonForm : Form
    {
        public PersonForm()
        {
            InitializeComponent();
        }

        private void cmdTestConnection_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            try
            {
                // ***********
                // read persons
                // ***********
                if (string.IsNullOrEmpty(cmbDatabase.Text) || string.IsNullOrEmpty(cmbServer.Text))
                {
                    MessageBox.Show("Enter database and server name and try again");
                    return;
                }

                string constr = GetConnection().ConnectionString;

                // This is set before Reset and the query below, so both run while the
                // configuration holds the new connection string.
                Config.Instanz.DataConnection.ConnectionString = constr;
                AdvEntityManager.Manager.Reset();
                SqlWhereClause where = new SqlWhereClause();
                if (!string.IsNullOrEmpty(filterTextBox.Text))
                {
                    // Wraps the text for a contains match: "Rob" becomes "%Rob%", which matches
                    // either name. The one value fills both parameters.
                    string filter = "%" + filterTextBox.Text + "%";
                    where.Clause = "WHERE FirstName LIKE @FirstName OR LastName LIKE @LastName";
                    where.Add("@FirstName", filter);
                    where.Add("@LastName", filter);
                }
                where.Clause += " ORDER BY FirstName, LastName";
                PersonList persons = AdvEntityManager.Manager.GetPersonList(where);
                // Columns are created once, from the keys of the first person's values. Later
                // loads reuse them, and an empty result adds none.
                if (grid.Columns.Count == 0 && persons.Count > 0)
                {
                    foreach (ValuePair pair in persons[0].Values)
                    {
                        grid.Columns.Add(pair.Key, pair.Key);
                    }
                }

                if (grid.Columns.Count > 0)
                    grid.Rows.Clear();

                foreach (Person person in persons)
                {
                    // Tag keeps the entity, so later edits and saves act on the same object.
                    int idx = grid.Rows.Add(person.Values);
                    grid.Rows[idx].Tag = person;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Error occured\r\n-----\r\n" + ex.ToString());
            }
            finally
            {
                // Runs after the early return and after errors too, so the wait cursor never stays
                // on.
                this.Cursor = Cursors.Default;
            }
        }

        private SqlConnectionStringBuilder GetConnection()
        {
            SqlConnectionStringBuilder konnBuilder = new SqlConnectionStringBuilder();
            konnBuilder.DataSource = cmbServer.Text;
            konnBuilder.InitialCatalog = cmbDatabase.Text;
            if (radWindowsLogin.Checked)
            {
                konnBuilder.IntegratedSecurity = true;
            }
            else
            {
                konnBuilder.UserID = txtUser.Text;
                konnBuilder.Password = txtPassword.Text;
            }

            return konnBuilder;
        }

        private void grid_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            // Stops the grid from raising an exception for values it cannot parse or format.
            e.ThrowException = false;
        }

        private void grid_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            // add field to entity
            DataGridViewRow row = grid.Rows[e.RowIndex];
            // Mono ends an edit in the new row before it adds the next one, so its cells still read
            // as empty here; the handler runs once more (sender null), by when Mono has added the row:
            // a row still new then (an edit left without typing) has nothing to add.
            if (row.IsNewRow)
            {
                if (sender != null) BeginInvoke(new Action(() => grid_CellEndEdit(null, e)));
                return;
            }
            if (row.Tag == null)
            {// new entry
                // Created through the factory so the new entity is wired to the manager's change
                // events.
                row.Tag = AdvEntityManager.Manager.PersonFactory.CreateEntity();
            }

            Person person = (Person)row.Tag;
            // Column names are the entity's value keys, so the cell writes back to the field it
            // was loaded from.
            person[grid.Columns[e.ColumnIndex].Name] = row.Cells[e.ColumnIndex].Value;
            saveButton.Enabled = AdvEntityManager.Manager.HaveChanges();
        }

        private void grid_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            // The first column can only be filled in on a new row; existing rows refuse edits
            // there.
            if (e.ColumnIndex == 0 && grid.Rows[e.RowIndex].IsNewRow == false)
            {
                MessageBox.Show("Primary Field can not be changed");
                e.Cancel = true;
            }
        }

        private void saveButton_Click(object sender, EventArgs e)
        {
            try
            {
                AdvEntityManager.Manager.SaveAll();
                // The button stays enabled when saving fails, so the user can try again.
                saveButton.Enabled = false;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }


    }
}
