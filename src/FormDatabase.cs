/*
 * Dialog for editing the current project's database settings, with three tabs: project rename,
 * Access project file, and SQL Server login. Load fills the fields from Setting and
 * Settings.Projects and picks the tab from the current database type. Each save handler builds a
 * connection-string object from the fields and tests it. It then stores the plain string, then the
 * final string (encrypted when the box is checked), calls Database.ConnectionBase.Instance.Create,
 * clears the matching CurrentInstance and closes. Renaming copies the project file, makes the copy
 * the default project and calls Program.Reset.
 */
using System;
using System.Windows.Forms;
using System.IO;

namespace SydeNo
{
    public class FormDatabase : System.Windows.Forms.Form
    {
        #region - Windows Designer
        private System.ComponentModel.IContainer components;
        private TabControl tabControlDB;
        private TabPage tabPageAccess;
        private TabPage tabPageSQL;
        private TextBox textBoxDatabaseFolder;
        private Button buttonTestSQL;
        private TextBox textBoxDatabaseName;
        private Label label3;
        private Label label2;
        private FolderBrowserDialog folderBrowserDialog;
        private Button buttonAccessSave;
        private CheckBox checkBoxEncrypted;
        private Label label1;
        private TextBox textBoxServer;
        private CheckBox checkBoxEncryptedSQL;
        private TextBox textBoxPassword;
        private Label label6;
        private TextBox textBoxUser;
        private Label label5;
        private TextBox textBoxDatabase;
        private Label label4;
        private Button buttonSaveSQL;
        private Button buttonSelectFolder;
        private CheckBox checkBoxVersion2005;
        private Button buttonFile;
        #endregion

        #region Constructor/Destructor

        /// <summary>
        /// InitializeComponent must run here, before Load, because every handler reads controls it
        /// creates.
        /// </summary>
        public FormDatabase()
        {
            InitializeComponent();
        }

        #endregion

        #region UI Events

        /// <summary>
        /// Init
        /// </summary>
        private void FormDatabase_Load(object sender, EventArgs e)
        {
            this.textBoxPath.Text = Settings.Projects.DefaultProject.Path;
            this.textBoxProjectName.Text = Settings.Projects.DefaultProject.Name;

            // The enum is matched by its string name. Any type other than "Access" or "SQLServer"
            // selects no tab, so the Project Name tab at index 0 stays shown.
            string type = Setting.CurrentDatabaseType.ToString();

            string connectionString = Setting.DatabaseConnectionString;
            switch (type)
            {
                case "Access":
                    this.tabControlDB.SelectTab(this.tabPageAccess);

                    Database.ConnectionString.Access accessConnectionString = new Database.ConnectionString.Access(connectionString);
                    // The stored file path is split back into folder and name, for example
                    // "C:\\data\\MC.PRJ" gives folder "C:\\data" and name "MC.PRJ".
                    this.textBoxDatabaseFolder.Text = Path.GetDirectoryName(accessConnectionString.DatabaseName);
                    this.textBoxDatabaseName.Text = Path.GetFileName(accessConnectionString.DatabaseName);
                    this.checkBoxEncrypted.Checked = Setting.DatabaseConnectionStringIsEncrypted;

                    break;
                case "SQLServer":
                    this.tabControlDB.SelectTab(this.tabPageSQL);

                    Database.ConnectionString.SQLAuthentication sqlConnectionString = new Database.ConnectionString.SQLAuthentication(connectionString);

                    this.checkBoxEncryptedSQL.Checked = Setting.DatabaseConnectionStringIsEncrypted;
                    this.textBoxDatabase.Text = sqlConnectionString.DatabaseName;
                    this.textBoxServer.Text = sqlConnectionString.ServerName;
                    this.textBoxUser.Text = sqlConnectionString.UserId;
                    this.textBoxPassword.Text = sqlConnectionString.Password;
                    break;
            }
            
            //Hidden encrypted
            this.checkBoxEncrypted.Visible = false;
            // These run after the switch, so they override the flag just loaded. With the boxes
            // hidden the user cannot uncheck them, and both save handlers take their encrypting
            // branch.
            this.checkBoxEncryptedSQL.Visible = false;
            this.checkBoxEncrypted.Checked = true;
            this.checkBoxEncryptedSQL.Checked = true;
        }

        private void textBoxDatabaseFolder_Click(object sender, EventArgs e)
        {
            // The folder box is read-only, so clicking it opens the same folder picker as the
            // button.
            this.buttonSelectFolder_Click(sender, e);
        }

        private void buttonAccessSave_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;

            Database.ConnectionString.Access connectionString = new Database.ConnectionString.Access();
            // Folder and name are joined with a backslash, for example "C:\\data" and "MC.PRJ"
            // give "C:\\data\\MC.PRJ".
            connectionString.DatabaseName = this.textBoxDatabaseFolder.Text + "\\" + this.textBoxDatabaseName.Text;

            // Only an existing file is tested, so a path to a file that is not there yet is saved
            // without a test.
            if (File.Exists(connectionString.DatabaseName))
            {
                string test = connectionString.Test();
                // Test returns an empty string on success and an error message otherwise. On
                // failure the wait cursor is reset before returning and the form stays open.
                if (test != "")
                {
                    MessageBox.Show("It is not a valid database. " + test);
                    this.Cursor = Cursors.Default;
                    return;
                }
            }

            Setting.DatabaseConnectionString = connectionString.ToString(); //NOT Encrypted now
            Setting.CurrentDatabaseType = Database.DatabaseType.Access;

            string connString = connectionString.ToString();

            // The flag is stored together with the string so Load can report how the saved string
            // was written. The second assignment to DatabaseConnectionString is the one that is
            // kept.
            Setting.DatabaseConnectionStringIsEncrypted = this.checkBoxEncrypted.Checked;
            if (this.checkBoxEncrypted.Checked)
            {
                connString = Common.Security.StringProtector.Encrypt(connString, Setting.Token);
            }
            Setting.DatabaseConnectionString = connString;

            // The settings are written before Create is called and before the Access
            // CurrentInstance is set to null.
            Database.ConnectionBase.Instance.Create();

            Database.Access.Connection.CurrentInstance = null;

            this.Cursor = Cursors.Default;

            this.Close();

        }

        private void buttonTestSQL_Click(object sender, EventArgs e)
        {
            // This is an exact, case-sensitive comparison with "Enterprise". Any other license
            // type stops here before a connection string is built.
            if (Common.License.Base.CurrentLicense.LicenseType != "Enterprise")
            {
                MessageBox.Show("SQL Server datbase is only available in Enterprise version");
                return;
            }

            Database.ConnectionString.SQLAuthentication sqlConnectionString = new Database.ConnectionString.SQLAuthentication();
            sqlConnectionString.ServerName = this.textBoxServer.Text;
            sqlConnectionString.DatabaseName = this.textBoxDatabase.Text;
            sqlConnectionString.UserId = this.textBoxUser.Text;
            sqlConnectionString.Password = this.textBoxPassword.Text;

            // An empty result means the connection worked. Any other text is shown as the error
            // message.
            string test =  sqlConnectionString.Test();
            if (test == "")
            {
                MessageBox.Show("Connection is ready", "Testing result");
                return;
            }

            MessageBox.Show(test, "Testing result");
        }

        private void buttonSaveSQL_Click(object sender, EventArgs e)
        {
            // The same license gate as the Test button applies before anything is saved.
            if (Common.License.Base.CurrentLicense.LicenseType != "Enterprise")
            {
                MessageBox.Show("SQL Server datbase is only available in Enterprise version");
                return;
            }

            Database.ConnectionString.SQLAuthentication sqlConnectionString = new Database.ConnectionString.SQLAuthentication();
            sqlConnectionString.ServerName = this.textBoxServer.Text;
            sqlConnectionString.DatabaseName = this.textBoxDatabase.Text;
            sqlConnectionString.UserId = this.textBoxUser.Text;
            sqlConnectionString.Password = this.textBoxPassword.Text;
            sqlConnectionString.Is2005 = this.checkBoxVersion2005.Checked;

            // Unlike the Access save, this test always runs. On failure only the message is shown,
            // and nothing is stored or closed.
            string test = sqlConnectionString.Test();
            if (test != "")
            {
                MessageBox.Show(test);
                return;
            }

            Setting.DatabaseConnectionString = sqlConnectionString.ToString();  //So long this string is not encrypted!
            Setting.CurrentDatabaseType = Database.DatabaseType.SQLServer;

            string connString = sqlConnectionString.ToString();

            Setting.DatabaseConnectionStringIsEncrypted = this.checkBoxEncryptedSQL.Checked;
            if (this.checkBoxEncryptedSQL.Checked)
            {
                connString = Common.Security.StringProtector.Encrypt(connString, Setting.Token);
            }
            Setting.DatabaseConnectionString = connString;

            // The settings are stored before Create is called and before the SQL Server
            // CurrentInstance is set to null. This handler sets no wait cursor.
            Database.ConnectionBase.Instance.Create();

            Database.SQLServer.Connection.CurrentInstance = null;

            this.Close();
        }

        private void buttonSelectFolder_Click(object sender, EventArgs e)
        {
            // The dialog result is not checked. Only an empty or null SelectedPath leaves the
            // folder box unchanged.
            this.folderBrowserDialog.ShowDialog();
            if (this.folderBrowserDialog.SelectedPath == "")
            {
                return;
            }

            if (this.folderBrowserDialog.SelectedPath == null)
            {
                return;
            }

            this.textBoxDatabaseFolder.Text = this.folderBrowserDialog.SelectedPath;
        }

        private void buttonFile_Click(object sender, EventArgs e)
        {
            // The picker opens in Settings.List.ProjectLocation. A chosen file fills both fields,
            // for example "C:\\p\\MC.PRJ" gives "C:\\p" and "MC.PRJ".
            this.openFileDialog.InitialDirectory = Settings.List.ProjectLocation;
            this.openFileDialog.ShowDialog();

            if (this.openFileDialog.FileName == "")
            {
                return;
            }

            if (this.openFileDialog.FileName == null)
            {
                return;
            }

            this.textBoxDatabaseFolder.Text = Path.GetDirectoryName(this.openFileDialog.FileName);
            this.textBoxDatabaseName.Text = Path.GetFileName(this.openFileDialog.FileName);
        }

        /// <summary>
        /// Change project name
        /// </summary>
        private void buttonChange_Click(object sender, EventArgs e)
        {
            try
            {
                string oldFile = Settings.Projects.DefaultProject.Path; //old file
                // The new name is placed in the current project's folder, for example
                // "C:\\p\\old.prj" and "new.prj" give "C:\\p\\new.prj". The typed text is used as
                // entered, with no extension added.
                string newfile = Path.GetDirectoryName(Settings.Projects.DefaultProject.Path) + "\\" + this.textBoxProjectName.Text;

                // The file is copied and the old one is kept. If the target already exists, Copy
                // throws, the error is logged and shown, and the form stays open.
                File.Copy(oldFile, newfile);

                // The new default is set only after the copy succeeds. Program.Reset and Close
                // then run only when no step has thrown.
                Settings.Projects.SetDefaultProject(newfile);

                Program.Reset();

                this.Close();
            }
            catch (Exception er)
            {
                // Every exception from the copy, the settings change or the reset is logged and
                // shown, and the dialog stays open.
                Log.Add(er);
                MessageBox.Show(er.Message);
            }
        }

        #endregion

        #region Dispose
        protected override void Dispose(bool disposing)
        {
            // components is disposed only when it was created. The controls themselves are
            // released through base.Dispose.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region Windows Form Designer generated code
        /// <summary>
        /// Designer layout. The Project Name tab is added first, so it is the tab shown when Load
        /// selects none. The Access file name defaults to "MC.PRJ", the folder box is read-only,
        /// both Encrypted boxes are hidden and checked, and the SQL Server 2005 box starts checked.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormDatabase));
            this.tabControlDB = new System.Windows.Forms.TabControl();
            this.tabPageAccess = new System.Windows.Forms.TabPage();
            this.buttonFile = new System.Windows.Forms.Button();
            this.buttonSelectFolder = new System.Windows.Forms.Button();
            this.checkBoxEncrypted = new System.Windows.Forms.CheckBox();
            this.buttonAccessSave = new System.Windows.Forms.Button();
            this.textBoxDatabaseName = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.textBoxDatabaseFolder = new System.Windows.Forms.TextBox();
            this.tabPageSQL = new System.Windows.Forms.TabPage();
            this.checkBoxVersion2005 = new System.Windows.Forms.CheckBox();
            this.buttonSaveSQL = new System.Windows.Forms.Button();
            this.checkBoxEncryptedSQL = new System.Windows.Forms.CheckBox();
            this.textBoxPassword = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.textBoxUser = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.textBoxDatabase = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.textBoxServer = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.buttonTestSQL = new System.Windows.Forms.Button();
            this.folderBrowserDialog = new System.Windows.Forms.FolderBrowserDialog();
            this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.tabPageProjectName = new System.Windows.Forms.TabPage();
            this.buttonChange = new System.Windows.Forms.Button();
            this.textBoxProjectName = new System.Windows.Forms.TextBox();
            this.textBoxPath = new System.Windows.Forms.TextBox();
            this.tabControlDB.SuspendLayout();
            this.tabPageAccess.SuspendLayout();
            this.tabPageSQL.SuspendLayout();
            this.tabPageProjectName.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControlDB
            // 
            this.tabControlDB.Controls.Add(this.tabPageProjectName);
            this.tabControlDB.Controls.Add(this.tabPageAccess);
            this.tabControlDB.Controls.Add(this.tabPageSQL);
            this.tabControlDB.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlDB.Location = new System.Drawing.Point(0, 0);
            this.tabControlDB.Name = "tabControlDB";
            this.tabControlDB.RightToLeftLayout = true;
            this.tabControlDB.SelectedIndex = 0;
            this.tabControlDB.Size = new System.Drawing.Size(423, 207);
            this.tabControlDB.TabIndex = 1;
            // 
            // tabPageAccess
            // 
            this.tabPageAccess.Controls.Add(this.buttonFile);
            this.tabPageAccess.Controls.Add(this.buttonSelectFolder);
            this.tabPageAccess.Controls.Add(this.checkBoxEncrypted);
            this.tabPageAccess.Controls.Add(this.buttonAccessSave);
            this.tabPageAccess.Controls.Add(this.textBoxDatabaseName);
            this.tabPageAccess.Controls.Add(this.label3);
            this.tabPageAccess.Controls.Add(this.label2);
            this.tabPageAccess.Controls.Add(this.textBoxDatabaseFolder);
            this.tabPageAccess.Location = new System.Drawing.Point(4, 22);
            this.tabPageAccess.Name = "tabPageAccess";
            this.tabPageAccess.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageAccess.Size = new System.Drawing.Size(415, 181);
            this.tabPageAccess.TabIndex = 0;
            this.tabPageAccess.Text = "Access";
            this.tabPageAccess.UseVisualStyleBackColor = true;
            // 
            // buttonFile
            // 
            this.buttonFile.Location = new System.Drawing.Point(302, 56);
            this.buttonFile.Name = "buttonFile";
            this.buttonFile.Size = new System.Drawing.Size(94, 23);
            this.buttonFile.TabIndex = 8;
            this.buttonFile.Text = "Select File";
            this.buttonFile.UseVisualStyleBackColor = true;
            this.buttonFile.Click += new System.EventHandler(this.buttonFile_Click);
            // 
            // buttonSelectFolder
            // 
            this.buttonSelectFolder.Location = new System.Drawing.Point(302, 29);
            this.buttonSelectFolder.Name = "buttonSelectFolder";
            this.buttonSelectFolder.Size = new System.Drawing.Size(94, 23);
            this.buttonSelectFolder.TabIndex = 7;
            this.buttonSelectFolder.Text = "Select Folder";
            this.buttonSelectFolder.UseVisualStyleBackColor = true;
            this.buttonSelectFolder.Click += new System.EventHandler(this.buttonSelectFolder_Click);
            // 
            // checkBoxEncrypted
            // 
            this.checkBoxEncrypted.AutoSize = true;
            this.checkBoxEncrypted.Checked = true;
            this.checkBoxEncrypted.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxEncrypted.Location = new System.Drawing.Point(322, 115);
            this.checkBoxEncrypted.Name = "checkBoxEncrypted";
            this.checkBoxEncrypted.Size = new System.Drawing.Size(74, 17);
            this.checkBoxEncrypted.TabIndex = 6;
            this.checkBoxEncrypted.Text = "Encrypted";
            this.checkBoxEncrypted.UseVisualStyleBackColor = true;
            this.checkBoxEncrypted.Visible = false;
            // 
            // buttonAccessSave
            // 
            this.buttonAccessSave.Location = new System.Drawing.Point(302, 138);
            this.buttonAccessSave.Name = "buttonAccessSave";
            this.buttonAccessSave.Size = new System.Drawing.Size(95, 23);
            this.buttonAccessSave.TabIndex = 5;
            this.buttonAccessSave.Text = "Save";
            this.buttonAccessSave.UseVisualStyleBackColor = true;
            this.buttonAccessSave.Click += new System.EventHandler(this.buttonAccessSave_Click);
            // 
            // textBoxDatabaseName
            // 
            this.textBoxDatabaseName.Location = new System.Drawing.Point(109, 58);
            this.textBoxDatabaseName.Name = "textBoxDatabaseName";
            this.textBoxDatabaseName.Size = new System.Drawing.Size(187, 20);
            this.textBoxDatabaseName.TabIndex = 4;
            this.textBoxDatabaseName.Text = "MC.PRJ";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(22, 61);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(85, 13);
            this.label3.TabIndex = 3;
            this.label3.Text = "Project file name";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(67, 32);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(36, 13);
            this.label2.TabIndex = 2;
            this.label2.Text = "Folder";
            // 
            // textBoxDatabaseFolder
            // 
            this.textBoxDatabaseFolder.Location = new System.Drawing.Point(109, 29);
            this.textBoxDatabaseFolder.Name = "textBoxDatabaseFolder";
            this.textBoxDatabaseFolder.ReadOnly = true;
            this.textBoxDatabaseFolder.Size = new System.Drawing.Size(187, 20);
            this.textBoxDatabaseFolder.TabIndex = 0;
            this.textBoxDatabaseFolder.Click += new System.EventHandler(this.textBoxDatabaseFolder_Click);
            // 
            // tabPageSQL
            // 
            this.tabPageSQL.Controls.Add(this.checkBoxVersion2005);
            this.tabPageSQL.Controls.Add(this.buttonSaveSQL);
            this.tabPageSQL.Controls.Add(this.checkBoxEncryptedSQL);
            this.tabPageSQL.Controls.Add(this.textBoxPassword);
            this.tabPageSQL.Controls.Add(this.label6);
            this.tabPageSQL.Controls.Add(this.textBoxUser);
            this.tabPageSQL.Controls.Add(this.label5);
            this.tabPageSQL.Controls.Add(this.textBoxDatabase);
            this.tabPageSQL.Controls.Add(this.label4);
            this.tabPageSQL.Controls.Add(this.textBoxServer);
            this.tabPageSQL.Controls.Add(this.label1);
            this.tabPageSQL.Controls.Add(this.buttonTestSQL);
            this.tabPageSQL.Location = new System.Drawing.Point(4, 22);
            this.tabPageSQL.Name = "tabPageSQL";
            this.tabPageSQL.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageSQL.Size = new System.Drawing.Size(415, 181);
            this.tabPageSQL.TabIndex = 1;
            this.tabPageSQL.Text = "SQL Server";
            this.tabPageSQL.UseVisualStyleBackColor = true;
            // 
            // checkBoxVersion2005
            // 
            this.checkBoxVersion2005.AutoSize = true;
            this.checkBoxVersion2005.Checked = true;
            this.checkBoxVersion2005.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxVersion2005.Location = new System.Drawing.Point(76, 96);
            this.checkBoxVersion2005.Name = "checkBoxVersion2005";
            this.checkBoxVersion2005.Size = new System.Drawing.Size(108, 17);
            this.checkBoxVersion2005.TabIndex = 14;
            this.checkBoxVersion2005.Text = "SQL Server 2005";
            this.checkBoxVersion2005.UseVisualStyleBackColor = true;
            // 
            // buttonSaveSQL
            // 
            this.buttonSaveSQL.Location = new System.Drawing.Point(318, 137);
            this.buttonSaveSQL.Name = "buttonSaveSQL";
            this.buttonSaveSQL.Size = new System.Drawing.Size(75, 23);
            this.buttonSaveSQL.TabIndex = 13;
            this.buttonSaveSQL.Text = "Save";
            this.buttonSaveSQL.UseVisualStyleBackColor = true;
            this.buttonSaveSQL.Click += new System.EventHandler(this.buttonSaveSQL_Click);
            // 
            // checkBoxEncryptedSQL
            // 
            this.checkBoxEncryptedSQL.AutoSize = true;
            this.checkBoxEncryptedSQL.Checked = true;
            this.checkBoxEncryptedSQL.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxEncryptedSQL.Location = new System.Drawing.Point(266, 96);
            this.checkBoxEncryptedSQL.Name = "checkBoxEncryptedSQL";
            this.checkBoxEncryptedSQL.Size = new System.Drawing.Size(74, 17);
            this.checkBoxEncryptedSQL.TabIndex = 12;
            this.checkBoxEncryptedSQL.Text = "Encrypted";
            this.checkBoxEncryptedSQL.UseVisualStyleBackColor = true;
            this.checkBoxEncryptedSQL.Visible = false;
            // 
            // textBoxPassword
            // 
            this.textBoxPassword.Location = new System.Drawing.Point(266, 54);
            this.textBoxPassword.Name = "textBoxPassword";
            this.textBoxPassword.PasswordChar = '*';
            this.textBoxPassword.Size = new System.Drawing.Size(127, 20);
            this.textBoxPassword.TabIndex = 11;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(207, 57);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(53, 13);
            this.label6.TabIndex = 10;
            this.label6.Text = "Password";
            // 
            // textBoxUser
            // 
            this.textBoxUser.Location = new System.Drawing.Point(266, 28);
            this.textBoxUser.Name = "textBoxUser";
            this.textBoxUser.Size = new System.Drawing.Size(127, 20);
            this.textBoxUser.TabIndex = 9;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(231, 31);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(29, 13);
            this.label5.TabIndex = 8;
            this.label5.Text = "User";
            // 
            // textBoxDatabase
            // 
            this.textBoxDatabase.Location = new System.Drawing.Point(76, 58);
            this.textBoxDatabase.Name = "textBoxDatabase";
            this.textBoxDatabase.Size = new System.Drawing.Size(127, 20);
            this.textBoxDatabase.TabIndex = 7;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(17, 61);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(53, 13);
            this.label4.TabIndex = 6;
            this.label4.Text = "Database";
            // 
            // textBoxServer
            // 
            this.textBoxServer.Location = new System.Drawing.Point(76, 28);
            this.textBoxServer.Name = "textBoxServer";
            this.textBoxServer.Size = new System.Drawing.Size(127, 20);
            this.textBoxServer.TabIndex = 5;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(32, 31);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(38, 13);
            this.label1.TabIndex = 4;
            this.label1.Text = "Server";
            // 
            // buttonTestSQL
            // 
            this.buttonTestSQL.Location = new System.Drawing.Point(234, 137);
            this.buttonTestSQL.Name = "buttonTestSQL";
            this.buttonTestSQL.Size = new System.Drawing.Size(75, 23);
            this.buttonTestSQL.TabIndex = 3;
            this.buttonTestSQL.Text = "Test";
            this.buttonTestSQL.UseVisualStyleBackColor = true;
            this.buttonTestSQL.Click += new System.EventHandler(this.buttonTestSQL_Click);
            // 
            // tabPageProjectName
            // 
            this.tabPageProjectName.Controls.Add(this.textBoxPath);
            this.tabPageProjectName.Controls.Add(this.textBoxProjectName);
            this.tabPageProjectName.Controls.Add(this.buttonChange);
            this.tabPageProjectName.Location = new System.Drawing.Point(4, 22);
            this.tabPageProjectName.Name = "tabPageProjectName";
            this.tabPageProjectName.Size = new System.Drawing.Size(415, 181);
            this.tabPageProjectName.TabIndex = 2;
            this.tabPageProjectName.Text = "Project Name";
            this.tabPageProjectName.UseVisualStyleBackColor = true;
            // 
            // buttonChange
            // 
            this.buttonChange.Location = new System.Drawing.Point(306, 126);
            this.buttonChange.Name = "buttonChange";
            this.buttonChange.Size = new System.Drawing.Size(75, 23);
            this.buttonChange.TabIndex = 0;
            this.buttonChange.Text = "Save";
            this.buttonChange.UseVisualStyleBackColor = true;
            this.buttonChange.Click += new System.EventHandler(this.buttonChange_Click);
            // 
            // textBoxProjectName
            // 
            this.textBoxProjectName.Location = new System.Drawing.Point(36, 100);
            this.textBoxProjectName.Name = "textBoxProjectName";
            this.textBoxProjectName.Size = new System.Drawing.Size(345, 20);
            this.textBoxProjectName.TabIndex = 1;
            // 
            // textBoxPath
            // 
            this.textBoxPath.Location = new System.Drawing.Point(36, 30);
            this.textBoxPath.Multiline = true;
            this.textBoxPath.Name = "textBoxPath";
            this.textBoxPath.ReadOnly = true;
            this.textBoxPath.Size = new System.Drawing.Size(345, 54);
            this.textBoxPath.TabIndex = 2;
            // 
            // FormDatabase
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(423, 207);
            this.Controls.Add(this.tabControlDB);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "FormDatabase";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Project(Database) Configuration";
            this.Load += new System.EventHandler(this.FormDatabase_Load);
            this.tabControlDB.ResumeLayout(false);
            this.tabPageAccess.ResumeLayout(false);
            this.tabPageAccess.PerformLayout();
            this.tabPageSQL.ResumeLayout(false);
            this.tabPageSQL.PerformLayout();
            this.tabPageProjectName.ResumeLayout(false);
            this.tabPageProjectName.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion

        /// <summary>
        /// These fields are declared outside the designer region but are created in
        /// InitializeComponent like the rest. The project-name controls are read by Load and
        /// buttonChange_Click.
        /// </summary>
        private OpenFileDialog openFileDialog;
        private TabPage tabPageProjectName;
        private TextBox textBoxProjectName;
        private Button buttonChange;
        private TextBox textBoxPath;
    }
}
