namespace Zalvalin.Dbms
{
    partial class DbmsForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DbmsForm));
            this.groupDatabase = new System.Windows.Forms.GroupBox();
            this.radSqlServerLogin = new System.Windows.Forms.RadioButton();
            this.radWindowsLogin = new System.Windows.Forms.RadioButton();
            this.cmdTestConnection = new System.Windows.Forms.Button();
            this.txtPassword = new System.Windows.Forms.TextBox();
            this.txtUser = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.cmbDatabase = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.cmbServer = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripConnectionString = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel2 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripProgressBar1 = new System.Windows.Forms.ToolStripProgressBar();
            this.groupSchema = new System.Windows.Forms.GroupBox();
            this.cmdViewSqlScriptFile = new System.Windows.Forms.Button();
            this.cmdSqlScriptFile = new System.Windows.Forms.Button();
            this.txtSqlScriptFile = new System.Windows.Forms.TextBox();
            this.cmdViewSchemaFile = new System.Windows.Forms.Button();
            this.cmdSchemaFile = new System.Windows.Forms.Button();
            this.label6 = new System.Windows.Forms.Label();
            this.txtSchemaFile = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.CommandPanel = new System.Windows.Forms.Panel();
            this.CloseButton = new System.Windows.Forms.Button();
            this.cmdGenScript = new System.Windows.Forms.Button();
            this.cmdMoreActions = new System.Windows.Forms.Button();
            this.MoreActionsMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.cmdActualizeDatabase = new System.Windows.Forms.Button();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.groupDatabase.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.groupSchema.SuspendLayout();
            this.CommandPanel.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupDatabase
            // 
            this.groupDatabase.Controls.Add(this.radSqlServerLogin);
            this.groupDatabase.Controls.Add(this.radWindowsLogin);
            this.groupDatabase.Controls.Add(this.cmdTestConnection);
            this.groupDatabase.Controls.Add(this.txtPassword);
            this.groupDatabase.Controls.Add(this.txtUser);
            this.groupDatabase.Controls.Add(this.label5);
            this.groupDatabase.Controls.Add(this.label4);
            this.groupDatabase.Controls.Add(this.label3);
            this.groupDatabase.Controls.Add(this.cmbDatabase);
            this.groupDatabase.Controls.Add(this.label2);
            this.groupDatabase.Controls.Add(this.cmbServer);
            this.groupDatabase.Controls.Add(this.label1);
            this.groupDatabase.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupDatabase.Location = new System.Drawing.Point(0, 0);
            this.groupDatabase.Name = "groupDatabase";
            this.groupDatabase.Size = new System.Drawing.Size(883, 173);
            this.groupDatabase.TabIndex = 0;
            this.groupDatabase.TabStop = false;
            this.groupDatabase.Text = "Datenbank";
            // 
            // radSqlServerLogin
            // 
            this.radSqlServerLogin.AutoSize = true;
            this.radSqlServerLogin.Location = new System.Drawing.Point(213, 82);
            this.radSqlServerLogin.Name = "radSqlServerLogin";
            this.radSqlServerLogin.Size = new System.Drawing.Size(74, 17);
            this.radSqlServerLogin.TabIndex = 6;
            this.radSqlServerLogin.Text = "Sql Server";
            this.radSqlServerLogin.UseVisualStyleBackColor = true;
            this.radSqlServerLogin.CheckedChanged += new System.EventHandler(this.radSqlServerLogin_CheckedChanged);
            // 
            // radWindowsLogin
            // 
            this.radWindowsLogin.AutoSize = true;
            this.radWindowsLogin.Checked = true;
            this.radWindowsLogin.Location = new System.Drawing.Point(112, 82);
            this.radWindowsLogin.Name = "radWindowsLogin";
            this.radWindowsLogin.Size = new System.Drawing.Size(69, 17);
            this.radWindowsLogin.TabIndex = 5;
            this.radWindowsLogin.TabStop = true;
            this.radWindowsLogin.Text = "Windows";
            this.radWindowsLogin.UseVisualStyleBackColor = true;
            this.radWindowsLogin.CheckedChanged += new System.EventHandler(this.radWindowsLogin_CheckedChanged);
            // 
            // cmdTestConnection
            // 
            this.cmdTestConnection.Location = new System.Drawing.Point(370, 105);
            this.cmdTestConnection.Name = "cmdTestConnection";
            this.cmdTestConnection.Size = new System.Drawing.Size(154, 46);
            this.cmdTestConnection.TabIndex = 10;
            this.cmdTestConnection.Text = "Anmeldungen testen";
            this.cmdTestConnection.UseVisualStyleBackColor = true;
            this.cmdTestConnection.Click += new System.EventHandler(this.cmdTestConnection_Click);
            // 
            // txtPassword
            // 
            this.txtPassword.Location = new System.Drawing.Point(112, 131);
            this.txtPassword.Name = "txtPassword";
            this.txtPassword.PasswordChar = '*';
            this.txtPassword.Size = new System.Drawing.Size(105, 20);
            this.txtPassword.TabIndex = 9;
            this.txtPassword.TextChanged += new System.EventHandler(this.txtPassword_TextChanged);
            // 
            // txtUser
            // 
            this.txtUser.Location = new System.Drawing.Point(112, 105);
            this.txtUser.Name = "txtUser";
            this.txtUser.Size = new System.Drawing.Size(105, 20);
            this.txtUser.TabIndex = 7;
            this.txtUser.TextChanged += new System.EventHandler(this.txtUser_TextChanged);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(18, 134);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(52, 13);
            this.label5.TabIndex = 8;
            this.label5.Text = "Kennwort";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(18, 108);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(75, 13);
            this.label4.TabIndex = 0;
            this.label4.Text = "Benutzername";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(18, 84);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(85, 13);
            this.label3.TabIndex = 4;
            this.label3.Text = "Authentifizierung";
            // 
            // cmbDatabase
            // 
            this.cmbDatabase.FormattingEnabled = true;
            this.cmbDatabase.Location = new System.Drawing.Point(112, 54);
            this.cmbDatabase.Name = "cmbDatabase";
            this.cmbDatabase.Size = new System.Drawing.Size(236, 21);
            this.cmbDatabase.TabIndex = 3;
            this.cmbDatabase.DropDown += new System.EventHandler(this.cmbDatabase_DropDown);
            this.cmbDatabase.TextChanged += new System.EventHandler(this.cmbDatabase_TextChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(18, 57);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(60, 13);
            this.label2.TabIndex = 2;
            this.label2.Text = "Datenbank";
            // 
            // cmbServer
            // 
            this.cmbServer.FormattingEnabled = true;
            this.cmbServer.Location = new System.Drawing.Point(112, 27);
            this.cmbServer.Name = "cmbServer";
            this.cmbServer.Size = new System.Drawing.Size(236, 21);
            this.cmbServer.TabIndex = 1;
            this.cmbServer.Text = "localhost";
            this.cmbServer.DropDown += new System.EventHandler(this.cmbServer_DropDown);
            this.cmbServer.SelectedIndexChanged += new System.EventHandler(this.cmbServer_SelectedIndexChanged);
            this.cmbServer.TextChanged += new System.EventHandler(this.cmbServer_TextChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(18, 30);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(62, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "SQL Server";
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel1,
            this.toolStripConnectionString,
            this.toolStripStatusLabel2,
            this.toolStripProgressBar1});
            this.statusStrip1.Location = new System.Drawing.Point(0, 500);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(883, 22);
            this.statusStrip1.TabIndex = 3;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Size = new System.Drawing.Size(72, 17);
            this.toolStripStatusLabel1.Text = "Verbindung:";
            // 
            // toolStripConnectionString
            // 
            this.toolStripConnectionString.Name = "toolStripConnectionString";
            this.toolStripConnectionString.Size = new System.Drawing.Size(16, 17);
            this.toolStripConnectionString.Text = "...";
            // 
            // toolStripStatusLabel2
            // 
            this.toolStripStatusLabel2.AutoSize = false;
            this.toolStripStatusLabel2.Name = "toolStripStatusLabel2";
            this.toolStripStatusLabel2.Size = new System.Drawing.Size(50, 17);
            // 
            // toolStripProgressBar1
            // 
            this.toolStripProgressBar1.Name = "toolStripProgressBar1";
            this.toolStripProgressBar1.Size = new System.Drawing.Size(100, 16);
            this.toolStripProgressBar1.Visible = false;
            // 
            // groupSchema
            // 
            this.groupSchema.Controls.Add(this.cmdViewSqlScriptFile);
            this.groupSchema.Controls.Add(this.cmdSqlScriptFile);
            this.groupSchema.Controls.Add(this.txtSqlScriptFile);
            this.groupSchema.Controls.Add(this.cmdViewSchemaFile);
            this.groupSchema.Controls.Add(this.cmdSchemaFile);
            this.groupSchema.Controls.Add(this.label6);
            this.groupSchema.Controls.Add(this.txtSchemaFile);
            this.groupSchema.Controls.Add(this.label8);
            this.groupSchema.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupSchema.Location = new System.Drawing.Point(0, 173);
            this.groupSchema.Name = "groupSchema";
            this.groupSchema.Size = new System.Drawing.Size(883, 112);
            this.groupSchema.TabIndex = 1;
            this.groupSchema.TabStop = false;
            this.groupSchema.Text = "Schema Files";
            // 
            // cmdViewSqlScriptFile
            // 
            this.cmdViewSqlScriptFile.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdViewSqlScriptFile.Location = new System.Drawing.Point(784, 53);
            this.cmdViewSqlScriptFile.Name = "cmdViewSqlScriptFile";
            this.cmdViewSqlScriptFile.Size = new System.Drawing.Size(82, 23);
            this.cmdViewSqlScriptFile.TabIndex = 7;
            this.cmdViewSqlScriptFile.Text = "Anzeigen";
            this.cmdViewSqlScriptFile.UseVisualStyleBackColor = true;
            this.cmdViewSqlScriptFile.Click += new System.EventHandler(this.cmdViewSqlScriptFile_Click);
            // 
            // cmdSqlScriptFile
            // 
            this.cmdSqlScriptFile.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdSqlScriptFile.Location = new System.Drawing.Point(743, 54);
            this.cmdSqlScriptFile.Name = "cmdSqlScriptFile";
            this.cmdSqlScriptFile.Size = new System.Drawing.Size(35, 23);
            this.cmdSqlScriptFile.TabIndex = 6;
            this.cmdSqlScriptFile.Text = "...";
            this.cmdSqlScriptFile.UseVisualStyleBackColor = true;
            this.cmdSqlScriptFile.Click += new System.EventHandler(this.cmdSqlScriptFile_Click);
            // 
            // txtSqlScriptFile
            // 
            this.txtSqlScriptFile.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtSqlScriptFile.Location = new System.Drawing.Point(107, 56);
            this.txtSqlScriptFile.Name = "txtSqlScriptFile";
            this.txtSqlScriptFile.Size = new System.Drawing.Size(630, 20);
            this.txtSqlScriptFile.TabIndex = 5;
            this.txtSqlScriptFile.Text = "skript.sql";
            // 
            // cmdViewSchemaFile
            // 
            this.cmdViewSchemaFile.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdViewSchemaFile.Location = new System.Drawing.Point(784, 25);
            this.cmdViewSchemaFile.Name = "cmdViewSchemaFile";
            this.cmdViewSchemaFile.Size = new System.Drawing.Size(82, 23);
            this.cmdViewSchemaFile.TabIndex = 3;
            this.cmdViewSchemaFile.Text = "Anzeigen";
            this.cmdViewSchemaFile.UseVisualStyleBackColor = true;
            this.cmdViewSchemaFile.Click += new System.EventHandler(this.cmdViewSchemaFile_Click);
            // 
            // cmdSchemaFile
            // 
            this.cmdSchemaFile.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdSchemaFile.Location = new System.Drawing.Point(743, 25);
            this.cmdSchemaFile.Name = "cmdSchemaFile";
            this.cmdSchemaFile.Size = new System.Drawing.Size(35, 23);
            this.cmdSchemaFile.TabIndex = 2;
            this.cmdSchemaFile.Text = "...";
            this.cmdSchemaFile.UseVisualStyleBackColor = true;
            this.cmdSchemaFile.Click += new System.EventHandler(this.cmdSchemaFile_Click);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(13, 59);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(86, 13);
            this.label6.TabIndex = 4;
            this.label6.Text = "SQL-Skript-Datei";
            // 
            // txtSchemaFile
            // 
            this.txtSchemaFile.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtSchemaFile.Location = new System.Drawing.Point(107, 27);
            this.txtSchemaFile.Name = "txtSchemaFile";
            this.txtSchemaFile.Size = new System.Drawing.Size(630, 20);
            this.txtSchemaFile.TabIndex = 1;
            this.txtSchemaFile.Text = "schema.xml";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(13, 30);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(74, 13);
            this.label8.TabIndex = 0;
            this.label8.Text = "Schema-Datei";
            // 
            // CommandPanel
            // 
            this.CommandPanel.Controls.Add(this.CloseButton);
            this.CommandPanel.Controls.Add(this.cmdGenScript);
            this.CommandPanel.Controls.Add(this.cmdMoreActions);
            this.CommandPanel.Controls.Add(this.cmdActualizeDatabase);
            this.CommandPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.CommandPanel.Location = new System.Drawing.Point(0, 419);
            this.CommandPanel.Name = "CommandPanel";
            this.CommandPanel.Size = new System.Drawing.Size(883, 81);
            this.CommandPanel.TabIndex = 2;
            // 
            // CloseButton
            // 
            this.CloseButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.CloseButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.CloseButton.Location = new System.Drawing.Point(753, 17);
            this.CloseButton.Name = "CloseButton";
            this.CloseButton.Size = new System.Drawing.Size(110, 46);
            this.CloseButton.TabIndex = 3;
            this.CloseButton.Text = "Schließen";
            this.CloseButton.UseVisualStyleBackColor = true;
            this.CloseButton.Click += new System.EventHandler(this.CloseButton_Click);
            // 
            // cmdGenScript
            // 
            this.cmdGenScript.Enabled = false;
            this.cmdGenScript.Location = new System.Drawing.Point(187, 17);
            this.cmdGenScript.Name = "cmdGenScript";
            this.cmdGenScript.Size = new System.Drawing.Size(160, 46);
            this.cmdGenScript.TabIndex = 1;
            this.cmdGenScript.Text = "Aktualisierung als Sql-Skript generieren";
            this.cmdGenScript.UseVisualStyleBackColor = true;
            this.cmdGenScript.Click += new System.EventHandler(this.cmdGenScript_Click);
            // 
            // cmdMoreActions
            // 
            this.cmdMoreActions.ContextMenuStrip = this.MoreActionsMenu;
            this.cmdMoreActions.Enabled = false;
            this.cmdMoreActions.Location = new System.Drawing.Point(384, 17);
            this.cmdMoreActions.Name = "cmdMoreActions";
            this.cmdMoreActions.Size = new System.Drawing.Size(160, 46);
            this.cmdMoreActions.TabIndex = 2;
            this.cmdMoreActions.Text = "Weitere Aktionen >>";
            this.cmdMoreActions.UseVisualStyleBackColor = true;
            this.cmdMoreActions.Click += new System.EventHandler(this.cmdMoreActions_Click);
            // 
            // MoreActionsMenu
            // 
            this.MoreActionsMenu.Name = "MoreActionsMenu";
            this.MoreActionsMenu.Size = new System.Drawing.Size(61, 4);
            this.MoreActionsMenu.Text = "Weitere Aktionen";
            // 
            // cmdActualizeDatabase
            // 
            this.cmdActualizeDatabase.Enabled = false;
            this.cmdActualizeDatabase.Location = new System.Drawing.Point(21, 17);
            this.cmdActualizeDatabase.Name = "cmdActualizeDatabase";
            this.cmdActualizeDatabase.Size = new System.Drawing.Size(160, 46);
            this.cmdActualizeDatabase.TabIndex = 0;
            this.cmdActualizeDatabase.Text = "Datenbank aktualisieren";
            this.cmdActualizeDatabase.UseVisualStyleBackColor = true;
            this.cmdActualizeDatabase.Click += new System.EventHandler(this.cmdActualizeDatabase_Click);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.textBox1);
            this.groupBox3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox3.Location = new System.Drawing.Point(0, 285);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(883, 134);
            this.groupBox3.TabIndex = 4;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Verlauf";
            // 
            // textBox1
            // 
            this.textBox1.BackColor = System.Drawing.SystemColors.Window;
            this.textBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBox1.Location = new System.Drawing.Point(3, 16);
            this.textBox1.Multiline = true;
            this.textBox1.Name = "textBox1";
            this.textBox1.ReadOnly = true;
            this.textBox1.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBox1.Size = new System.Drawing.Size(877, 115);
            this.textBox1.TabIndex = 0;
            // 
            // DbmsForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.CloseButton;
            this.ClientSize = new System.Drawing.Size(883, 522);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.CommandPanel);
            this.Controls.Add(this.groupSchema);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.groupDatabase);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "DbmsForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "WellDbms - DBMS-Werkzeug - Zalvalin Software";
            this.groupDatabase.ResumeLayout(false);
            this.groupDatabase.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.groupSchema.ResumeLayout(false);
            this.groupSchema.PerformLayout();
            this.CommandPanel.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.GroupBox groupDatabase;
        private System.Windows.Forms.TextBox txtPassword;
        private System.Windows.Forms.TextBox txtUser;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox cmbDatabase;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox cmbServer;
        private System.Windows.Forms.Label label1;
        internal System.Windows.Forms.Button cmdTestConnection;
        private System.Windows.Forms.RadioButton radSqlServerLogin;
        private System.Windows.Forms.RadioButton radWindowsLogin;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
        private System.Windows.Forms.ToolStripStatusLabel toolStripConnectionString;
        private System.Windows.Forms.GroupBox groupSchema;
        internal System.Windows.Forms.TextBox txtSchemaFile;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Button cmdSchemaFile;
        private System.Windows.Forms.Button cmdSqlScriptFile;
        internal System.Windows.Forms.TextBox txtSqlScriptFile;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Panel CommandPanel;
        internal System.Windows.Forms.Button CloseButton;
        internal System.Windows.Forms.Button cmdActualizeDatabase;
        internal System.Windows.Forms.Button cmdGenScript;
        private System.Windows.Forms.Button cmdViewSqlScriptFile;
        private System.Windows.Forms.Button cmdViewSchemaFile;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.TextBox textBox1;
        internal System.Windows.Forms.Button cmdMoreActions;
        private System.Windows.Forms.ContextMenuStrip MoreActionsMenu;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel2;
        private System.Windows.Forms.ToolStripProgressBar toolStripProgressBar1;
    }
}
