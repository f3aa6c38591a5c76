/*
 * Collects SQL Server connection settings and schema/script file paths, then runs DbmsCommand
 * objects against an RdbmsController built from those settings. Each command sits in the Tag of a
 * menu item or button, and its Action and ValidateAction events come back into this form, which
 * shows progress, appends log lines and asks the user how to handle failures. A successful
 * connection test enables the action buttons, and any edit to a connection field disables them
 * again, so a test must come before each run. ExecuteDbmsCommand builds a fresh controller per run
 * and keeps it in _controller for event forwarding. StartUpdate chains the connection test and the
 * database upgrade for callers that drive the form from code.
 */
using System;
using System.Data.SqlClient;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using Zalvalin.Basics;
using Zalvalin.Gui.Windows;

namespace Zalvalin.Dbms
{
    public partial class DbmsForm : Form
    {
        /// <summary>
        /// Creates one command instance per entry of DbmsCommandList.Instanz and stores it in a
        /// menu item's Tag, where actionsMenu_Click reads it back. The two fixed buttons get their
        /// own DatabaseUpgrade and DatabaseUpgradeScript instances the same way. Every command
        /// shares the same Action and Validate handlers.
        /// </summary>
        public DbmsForm()
        {
            InitializeComponent();
            foreach (var item in DbmsCommandList.Instanz)
            {
                var cmd = item.CreateInstance();
                cmd.Action += dbmsCommand_Action;
                cmd.ValidateAction += dbmsCommand_Validate;
                var mnu = new ToolStripMenuItem(cmd.Name);
                mnu.Tag = cmd;
                mnu.Click += actionsMenu_Click;
                MoreActionsMenu.Items.Add(mnu);
            }
            var dbu = new DatabaseUpgrade();
            dbu.Action += dbmsCommand_Action;
            dbu.ValidateAction += dbmsCommand_Validate;
            cmdActualizeDatabase.Tag = dbu;

            var dbus = new DatabaseUpgradeScript();
            dbus.Action += dbmsCommand_Action;
            dbus.ValidateAction += dbmsCommand_Validate;
            cmdGenScript.Tag = dbus;
        }

        //--

        public string SchemaFile
        {
            get => txtSchemaFile.Text;
            set => txtSchemaFile.Text = value;
        }

        /// <summary>
        /// Write-only and joins the list with ";". For example, ["a.xml","b.xml"] gives
        /// "a.xml;b.xml", and an empty list leaves the text box empty. The separator test reads the
        /// text built so far, so leading empty entries add no separator.
        /// </summary>
        public System.Collections.Generic.List<string> SchemaFiles
        {
            set
            {
                txtSchemaFile.Text = "";
                foreach (var item in value)
                {
                    if (!string.IsNullOrEmpty(txtSchemaFile.Text))
                        txtSchemaFile.Text += ";";
                    txtSchemaFile.Text += item;
                }
            }
        }

        public string SqlScriptFile {
            get => txtSqlScriptFile.Text;
            set => txtSqlScriptFile.Text = value;
        }

        public string ServerName
        {
            get => cmbServer.Text;
            set => cmbServer.Text = value;
        }

        public string DatabaseName
        {
            get => cmbDatabase.Text;
            set => cmbDatabase.Text = value;
        }

        /// <summary>
        /// Only non-null values overwrite the controls, so omitted arguments keep what the form
        /// already shows. Each assignment raises the controls' change events, which disables the
        /// action buttons until the next connection test.
        /// </summary>
        public void SetParameters(CommandArgs args)
        {
            if (args.ServerName != null) cmbServer.Text = args.ServerName;
            if (args.DatabaseName != null) cmbDatabase.Text = args.DatabaseName;
            if (args.UserId != null) txtUser.Text  = args.UserId;
            if (args.Password != null) txtPassword.Text = args.Password;
            // IntegratedSecurity has no null case, so both radio buttons are always set from it.
            this.radWindowsLogin.Checked = args.IntegratedSecurity;
            this.radSqlServerLogin.Checked = !args.IntegratedSecurity;
            if (args.SchemaFile != null) this.txtSchemaFile.Text = args.SchemaFile;
            if (args.OutputFile != null) this.txtSqlScriptFile.Text = args.OutputFile;
        }

        //--

        private void cmdTestConnection_Click(object sender, EventArgs e)
        {
            // The test opens a connection, queries sys.objects and reads a row; only if no
            // exception occurs are the action buttons enabled. StartUpdate also calls this
            // handler, passing an RdbmsActionEventArgs that this handler does not use.
            try
            {
                // Server and database are both required. The early return leaves the buttons as
                // they were, which is disabled after any edit.
                if (string.IsNullOrEmpty(cmbDatabase.Text) || string.IsNullOrEmpty(cmbServer.Text))
                {
                    MessageBox.Show("Angaben sind nicht vollständig");
                    return;
                }

                // Waiting shows the wait cursor and clears the log until it is disposed.
                using (new Waiting(this))
                {
                    var c = GetConnection();
                    using (var conn = new Zalvalin.Basics.DbConnector(new DataConnection(c.ConnectionString)))
                    {
                        using (var obj = conn.CreateCursor("SELECT * FROM sys.objects"))
                        using (var dr = obj.ExecuteReader())
                        {
                            // The return value of Read is not checked; getting this far without an
                            // exception is what counts as success.
                            dr.Read();
                            AddComment("Anmeldung erfolgreich");
                            EnableDisable(true);
                        }
                    }
                    // The status label shows the connection only after a successful test and is
                    // reset to "..." in the catch.
                    toolStripConnectionString.Text = SqlServer.GetDisplayConnectionString(c);
                }
            }
            catch (Exception ex)
            {

                toolStripConnectionString.Text = "...";
                MessageBox.Show("Fehler bei der Anmeldung aufgetreten\r\n-----\r\n" + ex.ToString());
            }
        }

        /// <summary>
        /// Built from the current controls on every call. With Windows login only
        /// IntegratedSecurity is set, and user and password are left out. With SQL login, user and
        /// password are copied and IntegratedSecurity keeps the builder default.
        /// </summary>
        public System.Data.SqlClient.SqlConnectionStringBuilder GetConnection()
        {
            var tmp = new System.Data.SqlClient.SqlConnectionStringBuilder();
            tmp.DataSource = cmbServer.Text;
            tmp.InitialCatalog = cmbDatabase.Text;
            if (radWindowsLogin.Checked)
            {
                tmp.IntegratedSecurity = true;
            }
            else
            {
                tmp.UserID = txtUser.Text;
                tmp.Password = txtPassword.Text;
            }
            return tmp;
        }

        /// <summary>
        /// Parses the string with SqlConnectionStringBuilder, which throws on a malformed string
        /// before any control changes. Keys that are absent come back as the builder's defaults.
        /// </summary>
        public void SetConnectionString(string connStr)
        {
            var tmp = new System.Data.SqlClient.SqlConnectionStringBuilder(connStr);
            cmbServer.Text = tmp.DataSource;
            cmbDatabase.Text = tmp.InitialCatalog;
            txtUser.Text = tmp.UserID;
            txtPassword.Text = tmp.Password;
            radWindowsLogin.Checked = tmp.IntegratedSecurity;
            radSqlServerLogin.Checked = !tmp.IntegratedSecurity;
        }

        //--

        private RdbmsController _controller;

        /// <summary>
        /// Returns a new controller on each call, configured from the current text boxes and
        /// connection fields. It subscribes this form's handlers so that controller progress and
        /// ignore events reach the log and the progress bar.
        /// </summary>
        private RdbmsController GetRdbmsController()
        {
            RdbmsController ctrl = new RdbmsController();
            ctrl.SetSchemaFile(txtSchemaFile.Text);
            ctrl.OutputFile = txtSqlScriptFile.Text;
            ctrl.ConnectionString = GetConnection().ConnectionString;
            ctrl.Action += RdbmsController_Action;
            ctrl.Ignored += RdbmsController_Ignored;
            return ctrl;
        }

        /// <summary>
        /// The progress bar is visible only while StepPosition &lt; StepCount. For example,
        /// position 3 of 10 shows a bar at 3/10, and position 10 of 10 hides it.
        /// </summary>
        private void RdbmsController_Action(RdbmsController sender, RdbmsActionEventArgs e)
        {
            if (e.StepPosition < e.StepCount)
            {
                toolStripProgressBar1.Value = 0;
                toolStripProgressBar1.Maximum = e.StepCount;
                toolStripProgressBar1.Value = e.StepPosition;
                toolStripProgressBar1.Visible = true;
            }
            else
            {
                toolStripProgressBar1.Visible = false;
            }
            AddComment(e.Comments);
            // External listeners see the event before the failure handling below, so they can
            // already change e.Action.
            Action?.Invoke(sender,e);

            //--
            if (e.Action == ActionMode.Failed)
            {
                // OnError is a hook; if an override changes e.Action away from Failed, the
                // re-check below skips the dialog.
                OnError(sender, e);
                if (e.Action == ActionMode.Failed)
                {
                    var msg = e.Comments;
                    // The message is cut to 400 characters plus "..." so that the dialog stays
                    // readable. For example, a 1000-character message shows its first 400.
                    if (msg.Length > 400) msg = msg.Substring(0, 400) + "...";
                    var res = MessageBox.Show("Fehler ist beim Ausführen einer Aktion aufgetreten.\r\n" +
                        "Sie können die Aktion ignorieren oder wiederholen " +
                        "bzw. den gesamten Vorgang abbrechen\r\n" + msg, "DBMS-Aktion", MessageBoxButtons.AbortRetryIgnore);
                    // Abort, Retry and Ignore map one to one onto Cancel, Retry and Ignore of
                    // ActionMode.
                    if (res == DialogResult.Abort)
                    {
                        e.Action = ActionMode.Cancel;
                    }
                    if (res == DialogResult.Retry)
                    {
                        e.Action = ActionMode.Retry;
                    }
                    if (res == DialogResult.Ignore)
                    {
                        e.Action = ActionMode.Ignore;
                    }
                }
                if (e.Action == ActionMode.Cancel)
                {
                    AddComment("Vorgang manuell abgebrochen");
                }
                if (e.Action == ActionMode.Retry)
                {
                    // Retry and Ignore clear e.Cancel; with Cancel, e.Cancel is left as the sender
                    // set it.
                    e.Cancel = false;
                    AddComment("Fehlerhafte Aktion wird wiederholt");
                }
                if (e.Action == ActionMode.Ignore)
                {
                    e.Cancel = false;
                    AddComment("Fehlerhafte Aktion wird ignoriert");
                }
            }
            else if (e.Action == ActionMode.Ignore)
            {
                // An action that arrives already marked Ignore, without a failure, only gets a log
                // marker.
                AddComment("\r\n--Vorherige Aktion ignoriert--");
            }

            //--
        }

        public delegate void RdbmsActionEventHandler(RdbmsController sender, RdbmsActionEventArgs e);
        /// <summary>
        /// Re-raises controller action events for code outside the form after the progress bar and
        /// log are updated.
        /// </summary>
        public event RdbmsActionEventHandler Action;

        /// <summary>
        /// Empty by default; a subclass can inspect the failure or resolve it by changing e.Action.
        /// </summary>
        public virtual void OnError(RdbmsController sender, RdbmsActionEventArgs e)
        {
           
        }

        /// <summary>
        /// Logs the ignore marker and then passes the event on to the form's own Ignored event.
        /// </summary>
        private void RdbmsController_Ignored(RdbmsController sender, RdbmsActionEventArgs e)
        {
            AddComment("\r\n--Vorherige Aktion ignoriert--");
            Ignored?.Invoke(sender,e);
        }

        public event RdbmsActionEventHandler Ignored;

        /// <summary>
        /// Each entry is prefixed with a line break, so the log starts with an empty line. DoEvents
        /// lets the text box repaint while a long command runs on the UI thread.
        /// </summary>
        public void AddComment(string comments)
        {
            this.textBox1.AppendText("\r\n");
            this.textBox1.AppendText(comments);
            Application.DoEvents();
        }
        
        //--
        private void EnableDisable(bool onoff, bool all = false)
        {
            // Toggles only the three action buttons; with all set to true, the input groups and
            // the command panel follow as well.
            this.cmdActualizeDatabase.Enabled = onoff;
            this.cmdGenScript.Enabled = onoff;
            this.cmdMoreActions.Enabled = onoff;
            if (all)
            {
                EnableDisableInput(onoff);
            }
        }

        /// <summary>
        /// Disabling a group box or panel disables all of its child controls with it.
        /// </summary>
        protected void EnableDisableInput(bool enabled)
        {
            groupDatabase.Enabled = enabled;
            groupSchema.Enabled = enabled;
            CommandPanel.Enabled = enabled;
        }

        //--

        private void cmbServer_DropDown(object sender, EventArgs e)
        {
            // The server list is fetched only while the combo box is empty, so only the first
            // drop-down pays for the network scan. Selecting item 0 raises SelectedIndexChanged,
            // which resets the database list.
            Wait();
            try
            {
                if (cmbServer.Items.Count == 0)
                {
                    // Clearing the text raises TextChanged, so the action buttons are disabled
                    // until the next test.
                    cmbServer.Text = "";
                    SqlServerList list = SqlServerList.GetServerList();
                    cmbServer.Items.Clear();
                    foreach (SqlServer item in list.Values)
                    {
                        cmbServer.Items.Add(item);
                    }
                    if (cmbServer.Items.Count > 0)
                    {
                        cmbServer.SelectedIndex = 0;
                        // The visible list length is capped at 25. For example, 40 servers show 25
                        // rows, and 3 servers show 3.
                        cmbServer.MaxDropDownItems = Math.Min(25, cmbServer.Items.Count);
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Fehler beim Einlesen der verfügbaren SQL Server aufgetreten.\r\n-----\r\n" + ex.ToString());
            }
            finally
            {
                Done();
            }
        }

        private void cmbServer_SelectedIndexChanged(object sender, EventArgs e)
        {
            Wait();
            try
            {
                // Emptying the database list forces the next database drop-down to query the newly
                // selected server.
                cmbDatabase.Items.Clear();
                cmbDatabase.Text = "";
            }
            catch (Exception ex)
            {
                MessageBox.Show("Fehler beim Einlesen der verfügbaren SQL Server aufgetreten.\r\n-----\r\n" + ex.ToString());
            }
            finally
            {
                Done();
            }
        }

        private void cmbDatabase_DropDown(object sender, EventArgs e)
        {
            Wait();
            try
            {
                if (cmbDatabase.Items.Count == 0)
                {
                    // SelectedItem holds a SqlServer when one was picked from the list. If only a
                    // name was typed, a SqlServer is built from that text, and with neither the
                    // method returns, although finally still calls Done.
                    SqlServer server = (SqlServer)cmbServer.SelectedItem;
                    if (server == null && !string.IsNullOrEmpty(cmbServer.Text))
                    {
                        server = new SqlServer();
                        server.Name = cmbServer.Text;
                    }
                    if (server == null)
                        return;
                    // Credentials are copied from the form on each query, so the latest login
                    // settings are used.
                    server.IntegratedSecurity = radWindowsLogin.Checked;
                    server.UserName = txtUser.Text;
                    server.Password = txtPassword.Text;
                    DatabaseList list =
                        server.GetDatabases();

                    DisplayDatabases(list);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Fehler beim Einlesen der verfügbaren Datenbanken aufgetreten.\r\n-----\r\n" + ex.ToString());
            }
            finally
            {
                Done();
            }
        }

        private void DisplayDatabases(DatabaseList list)
        {
            // Clearing the text first raises TextChanged and disables the buttons before the list
            // is rebuilt.
            cmbDatabase.Text = "";
            cmbDatabase.Items.Clear();
            foreach (Database item in list.Values)
            {
                cmbDatabase.Items.Add(item.Name);
            }
            if (cmbDatabase.Items.Count > 0)
            {
                cmbDatabase.SelectedIndex = 0;
                cmbDatabase.MaxDropDownItems = Math.Min(25, cmbDatabase.Items.Count);
            }
        }

        private void cmbServer_TextChanged(object sender, EventArgs e)
        {
            // This handler and the five below it all invalidate the last connection test whenever
            // a connection input changes.
            EnableDisable(false);
        }

        private void cmbDatabase_TextChanged(object sender, EventArgs e)
        {
            EnableDisable(false);
        }

        private void radWindowsLogin_CheckedChanged(object sender, EventArgs e)
        {
            EnableDisable(false);
        }
        private void radSqlServerLogin_CheckedChanged(object sender, EventArgs e)
        {
            EnableDisable(false);
        }

        private void txtUser_TextChanged(object sender, EventArgs e)
        {
            EnableDisable(false);
        }

        private void txtPassword_TextChanged(object sender, EventArgs e)
        {
            EnableDisable(false);
        }

        private void cmdGenScript_Click(object sender, EventArgs e)
        {
            // Routed through actionsMenu_Click with the button as sender, so the command in the
            // button's Tag is executed.
            actionsMenu_Click(cmdGenScript, e);
        }

        private void cmdActualizeDatabase_Click(object sender, EventArgs e)
        {
            actionsMenu_Click(cmdActualizeDatabase, e);
        }

        //--

        private void cmdSchemaFile_Click(object sender, EventArgs e)
        {
            SaveFileDialog dlg = new SaveFileDialog();
            // The overwrite prompt is off because the path may name an existing file to read.
            // Overwrite confirmation for export and script commands happens in
            // dbmsCommand_Validate.
            dlg.OverwritePrompt = false;
            dlg.Filter = "XML-Dateien (*.xml)|*.xml|Alle Dateine|*.*";
            DialogResult res = dlg.ShowDialog(this);
            if (res != DialogResult.OK)
                return;
            txtSchemaFile.Text = dlg.FileName;
        }

        private void cmdSqlScriptFile_Click(object sender, EventArgs e)
        {
            SaveFileDialog dlg = new SaveFileDialog();
            dlg.OverwritePrompt = false;
            dlg.Filter = "SQL-Dateien (*.sql)|*.sql|Alle Dateine|*.*";
            DialogResult res = dlg.ShowDialog(this);
            if (res != DialogResult.OK)
                return;
            txtSqlScriptFile.Text = dlg.FileName;
        }

        //--

        public class Waiting : IDisposable
        {
            /// <summary>
            /// Calls Wait when constructed and Done when disposed, so a using block restores the
            /// cursor even when an exception is thrown.
            /// </summary>
            protected DbmsForm f;
            public Waiting(DbmsForm frm)
            {
                f = frm; f.Wait();
            }
            public void Dispose()
            {
                f.Done();
            }
        }

        protected void Wait()
        {
            Wait(true);
        }

        protected void Done()
        {
            Wait(false);
        }


        /// <summary>
        /// Switching on also clears the log and its undo buffer, so every waiting operation starts
        /// with an empty log.
        /// </summary>
        protected void Wait(bool onoff)
        {
            if (onoff)
            {
                this.Cursor = Cursors.WaitCursor;
                this.textBox1.Clear();
                this.textBox1.ClearUndo();
                Application.DoEvents();
            }
            else
            {
                this.Cursor = Cursors.Default;
            }
        }

        //--

        private void CloseButton_Click(object sender, EventArgs e)
        {
            Close();
        }

        //--

        private void cmdViewSchemaFile_Click(object sender, EventArgs e)
        {
            ShowFile(txtSchemaFile.Text);
        }

        /// <summary>
        /// The path is wrapped in quotes so that names with spaces reach Notepad as a single
        /// argument. A failure to start the process is shown in a message box.
        /// </summary>
        protected void ShowFile(string file)
        {
            using (new Waiting(this))
            {
                try
                {
                    var proz = new Process();
                    proz.StartInfo = new ProcessStartInfo("notepad.exe", "\"" + file + "\"");
                    proz.Start();
                }
                catch (Exception ex)
                {
                    MessageBox.Show("Fehler beim Anzeigen aufgetreten\r\n-----\r\n" + ex.ToString());
                }
            }
        }

        private void cmdViewSqlScriptFile_Click(object sender, EventArgs e)
        {
            ShowFile(txtSqlScriptFile.Text);
        }

        //--

        private void cmdMoreActions_Click(object sender, EventArgs e)
        {
            // Opens the menu just below the button's lower-left corner.
            MoreActionsMenu.Show(cmdMoreActions, new System.Drawing.Point(0, cmdMoreActions.Height));
        }

        private void actionsMenu_Click(object sender, EventArgs e)
        {
            // The Tag is read by reflection, so both a ToolStripMenuItem and a Button can be the
            // sender without a shared base type.
            var cmd = (DbmsCommand)sender.GetType().GetProperty("Tag").GetValue(sender, null);
            var ch = ExecuteDbmsCommand(cmd);
            // Changes are added only when e is an RdbmsActionEventArgs, which is the StartUpdate
            // path; ordinary clicks pass plain EventArgs, and the count is dropped.
            if (typeof(RdbmsActionEventArgs).IsInstanceOfType(e))
            {
                ((RdbmsActionEventArgs)(object)e).Changes += ch;
            }
        }

        /// <summary>
        /// Returns the command's change count, or 0 if it throws. Input stays disabled for the
        /// whole run and is re-enabled in finally.
        /// </summary>
        public int ExecuteDbmsCommand(DbmsCommand cmd)
        {
            int changes = 0;
            // The default name keeps the error message meaningful if the failure happens before
            // cmd.Name is read.
            string action = "DBMS-Aktion";
            Wait();
            try
            {
                EnableDisableInput(false);
                action = cmd.Name;
                AddComment("==" + action + "==");
                // Assigned before Execute so that dbmsCommand_Action forwards events with the
                // controller of the current run.
                _controller = GetRdbmsController();
                changes = cmd.Execute(_controller);
                AddComment("==OK==");
            }
            catch (Exception ex)
            {
                MessageBox.Show("Fehler beim Ausführen der Aktion '" + action + "' aufgetreten:\r\n-----\r\n" + ex.ToString());
                AddComment("==Fehler==");
            }
            finally
            {
                // The progress bar is hidden here because a failed run may stop before the last
                // step event that would have hidden it.
                toolStripProgressBar1.Visible = false;
                Done();
                EnableDisableInput(true);
            }
            return changes;
        }

        private void dbmsCommand_Action(DbmsCommand sender, RdbmsActionEventArgs e)
        {
            // Command events are re-sent with the current controller as sender, matching the
            // controller event signature.
            RdbmsController_Action(_controller, e);
        }

        private void dbmsCommand_Validate(DbmsCommand sender, DbmsCommandValidateArgs e)
        {
            // Only SchemaExport and DatabaseUpgradeScript are checked, against SchemaFile and
            // OutputFile respectively; any answer other than Yes cancels. Other command types pass
            // unchanged.
            if (typeof(SchemaExport).IsInstanceOfType(sender))
            {
                if (File.Exists(e.Controller.SchemaFile))
                {
                    var dr = MessageBox.Show("Eine Datei mit dem Namen '"
                        + Path.GetFileName(e.Controller.SchemaFile)
                        + "' ist bereits vorhanden.\r\nWollen Sie die Datei überschreiben?", "SQL Schema", MessageBoxButtons.YesNo);
                    if (dr != DialogResult.Yes)
                    {
                        e.Cancel = true;
                    }
                }
            }
            if (typeof(DatabaseUpgradeScript).IsInstanceOfType(sender))
            {
                if (File.Exists(e.Controller.OutputFile))
                {
                    var dr = MessageBox.Show("Eine Datei mit dem Namen '"
                        + Path.GetFileName(e.Controller.OutputFile)
                        + "' ist bereits vorhanden.\r\nWollen Sie die Datei überschreiben?", "SQL Skript", MessageBoxButtons.YesNo);
                    if (dr != DialogResult.Yes)
                    {
                        e.Cancel = true;
                    }
                }
            }
        }

        //--------

        public int StartUpdate()
        {
            // One args object is shared by the test and the upgrade so that actionsMenu_Click can
            // add the change count to it.
            var a = new RdbmsActionEventArgs();
            // Connection and database
            cmdTestConnection_Click(cmdTestConnection, a);
            Application.DoEvents();
            // The button's Enabled state is the only sign that the connection test succeeded; if
            // the test failed, the method returns 0.
            if (cmdActualizeDatabase.Enabled)
            {
                // All inputs stay disabled during the upgrade and are re-enabled in finally even
                // if it throws.
                EnableDisable(false, true);
                try
                {
                    actionsMenu_Click(cmdActualizeDatabase, a);
                    Application.DoEvents();
                }
                finally
                {
                    EnableDisable(true, true);
                }
            }
            return a.Changes;
        }

        public int UpdateViews(bool recreate = false)
        {
            // Runs a new command directly rather than through a menu item; Recreate is passed
            // through, and the result is 0 on error.
            var cmd = new ViewsUpgrade();
            cmd.Recreate = recreate;
            return ExecuteDbmsCommand(cmd);
        }

        public int UpdateProcedures(bool recreate = false)
        {
            // Same pattern as UpdateViews, for procedures.
            var cmd = new ProceduresUpgrade();
            cmd.Recreate = recreate;
            return ExecuteDbmsCommand(cmd);
        }
    }
}
