namespace ElnoZa
{
    partial class PersonForm
    {
        /// <summary>
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Windows Form-Designer generierter Code

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            this.groupDatabase = new System.Windows.Forms.GroupBox();
            this.radSqlServerLogin = new System.Windows.Forms.RadioButton();
            this.radWindowsLogin = new System.Windows.Forms.RadioButton();
            this.saveButton = new System.Windows.Forms.Button();
            this.cmdTestConnection = new System.Windows.Forms.Button();
            this.txtPassword = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.filterTextBox = new System.Windows.Forms.TextBox();
            this.txtUser = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.cmbDatabase = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.cmbServer = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.grid = new System.Windows.Forms.DataGridView();
            this.groupDatabase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grid)).BeginInit();
            this.SuspendLayout();
            // 
            // groupDatabase
            // 
            this.groupDatabase.Controls.Add(this.radSqlServerLogin);
            this.groupDatabase.Controls.Add(this.radWindowsLogin);
            this.groupDatabase.Controls.Add(this.saveButton);
            this.groupDatabase.Controls.Add(this.cmdTestConnection);
            this.groupDatabase.Controls.Add(this.txtPassword);
            this.groupDatabase.Controls.Add(this.label6);
            this.groupDatabase.Controls.Add(this.filterTextBox);
            this.groupDatabase.Controls.Add(this.txtUser);
            this.groupDatabase.Controls.Add(this.label5);
            this.groupDatabase.Controls.Add(this.label4);
            this.groupDatabase.Controls.Add(this.label3);
            this.groupDatabase.Controls.Add(this.cmbDatabase);
            this.groupDatabase.Controls.Add(this.label2);
            this.groupDatabase.Controls.Add(this.cmbServer);
            this.groupDatabase.Controls.Add(this.label1);
            this.groupDatabase.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupDatabase.Location = new System.Drawing.Point(5, 5);
            this.groupDatabase.Name = "groupDatabase";
            this.groupDatabase.Size = new System.Drawing.Size(823, 145);
            this.groupDatabase.TabIndex = 2;
            this.groupDatabase.TabStop = false;
            this.groupDatabase.Text = "Destination: MS SQL Server Datenbank";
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
            // 
            // saveButton
            // 
            this.saveButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.saveButton.Enabled = false;
            this.saveButton.Location = new System.Drawing.Point(586, 95);
            this.saveButton.Name = "saveButton";
            this.saveButton.Size = new System.Drawing.Size(138, 44);
            this.saveButton.TabIndex = 10;
            this.saveButton.Text = "Save Changes";
            this.saveButton.UseVisualStyleBackColor = true;
            this.saveButton.Click += new System.EventHandler(this.saveButton_Click);
            // 
            // cmdTestConnection
            // 
            this.cmdTestConnection.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdTestConnection.Location = new System.Drawing.Point(586, 19);
            this.cmdTestConnection.Name = "cmdTestConnection";
            this.cmdTestConnection.Size = new System.Drawing.Size(138, 70);
            this.cmdTestConnection.TabIndex = 10;
            this.cmdTestConnection.Text = "Connect And Display Persons";
            this.cmdTestConnection.UseVisualStyleBackColor = true;
            this.cmdTestConnection.Click += new System.EventHandler(this.cmdTestConnection_Click);
            // 
            // txtPassword
            // 
            this.txtPassword.Location = new System.Drawing.Point(467, 53);
            this.txtPassword.Name = "txtPassword";
            this.txtPassword.PasswordChar = '*';
            this.txtPassword.Size = new System.Drawing.Size(105, 20);
            this.txtPassword.TabIndex = 9;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(18, 122);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(66, 13);
            this.label6.TabIndex = 8;
            this.label6.Text = "Filter (Name)";
            // 
            // filterTextBox
            // 
            this.filterTextBox.Location = new System.Drawing.Point(112, 119);
            this.filterTextBox.Name = "filterTextBox";
            this.filterTextBox.Size = new System.Drawing.Size(236, 20);
            this.filterTextBox.TabIndex = 7;
            this.filterTextBox.Text = "Rob";
            // 
            // txtUser
            // 
            this.txtUser.Location = new System.Drawing.Point(467, 27);
            this.txtUser.Name = "txtUser";
            this.txtUser.Size = new System.Drawing.Size(105, 20);
            this.txtUser.TabIndex = 7;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(373, 56);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(53, 13);
            this.label5.TabIndex = 8;
            this.label5.Text = "Password";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(373, 30);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(29, 13);
            this.label4.TabIndex = 0;
            this.label4.Text = "User";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(18, 84);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(75, 13);
            this.label3.TabIndex = 4;
            this.label3.Text = "Authentication";
            // 
            // cmbDatabase
            // 
            this.cmbDatabase.FormattingEnabled = true;
            this.cmbDatabase.Location = new System.Drawing.Point(112, 54);
            this.cmbDatabase.Name = "cmbDatabase";
            this.cmbDatabase.Size = new System.Drawing.Size(236, 21);
            this.cmbDatabase.TabIndex = 3;
            this.cmbDatabase.Text = "ElnoZa2014";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(18, 57);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(53, 13);
            this.label2.TabIndex = 2;
            this.label2.Text = "Database";
            // 
            // cmbServer
            // 
            this.cmbServer.FormattingEnabled = true;
            this.cmbServer.Location = new System.Drawing.Point(112, 27);
            this.cmbServer.Name = "cmbServer";
            this.cmbServer.Size = new System.Drawing.Size(236, 21);
            this.cmbServer.TabIndex = 1;
            this.cmbServer.Text = ".\\SQL2014";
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
            // grid
            // 
            this.grid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grid.Location = new System.Drawing.Point(5, 150);
            this.grid.Name = "grid";
            this.grid.Size = new System.Drawing.Size(823, 337);
            this.grid.TabIndex = 3;
            this.grid.CellBeginEdit += new System.Windows.Forms.DataGridViewCellCancelEventHandler(this.grid_CellBeginEdit);
            this.grid.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.grid_CellEndEdit);
            this.grid.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.grid_DataError);
            // 
            // PersonForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(833, 492);
            this.Controls.Add(this.grid);
            this.Controls.Add(this.groupDatabase);
            this.Name = "PersonForm";
            this.Padding = new System.Windows.Forms.Padding(5);
            this.Text = "PersonForm";
            this.groupDatabase.ResumeLayout(false);
            this.groupDatabase.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grid)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox groupDatabase;
        private System.Windows.Forms.RadioButton radSqlServerLogin;
        private System.Windows.Forms.RadioButton radWindowsLogin;
        internal System.Windows.Forms.Button cmdTestConnection;
        private System.Windows.Forms.TextBox txtPassword;
        private System.Windows.Forms.TextBox txtUser;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox cmbDatabase;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox cmbServer;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.DataGridView grid;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox filterTextBox;
        internal System.Windows.Forms.Button saveButton;

    }
}
