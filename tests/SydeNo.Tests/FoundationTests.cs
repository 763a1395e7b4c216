/*
 * Drives project setup through the real forms and checks that each setting survives a round trip.
 * Options saved in FormOptions must outlive Program.Reset and reappear in a fresh form. A new
 * project made from Main gets its own encrypted Access connection and a recent-projects entry that
 * switches back. FormDatabase renames the project and refuses a non-database file and SQL Server.
 * The connection-string and settings helpers must give back what they were given. Forms are driven
 * by setting named controls and invoking their private handlers through App.Call, and every test
 * begins with App.NewProject or App.Init before it touches settings.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using SydeNo.Database;
using Xunit;

namespace SydeNo.Tests
{
    public class FoundationTests
    {
        [Fact]
        public void OptionsAreKeptInTheProjectAndReadBack()
        {
            // Starts from a new project, so the read-back further down can only see what this test
            // writes.
            App.NewProject();
            // App.Answering runs the block and returns a list of texts, which the test searches
            // for the trial notice.
            List<string> said = App.Answering(() =>
            {
                using (FormOptions form = new FormOptions())
                {
                    form.Show();
                    App.Get<CheckBox>(form, "checkBoxRoaming").Checked = true;
                    App.Get<NumericUpDown>(form, "numericUpDownGroupNumber").Value = 7;
                    App.Get<NumericUpDown>(form, "numericUpDownTimeout").Value = 12;
                    App.Get<TextBox>(form, "textBoxExtensionList").Text = ".txt;.csv";
                    // The black words are typed one per line with a bare \n, and the read-back
                    // expects them joined by \r\n. The test therefore allows the line break to be
                    // normalised on the way through storage.
                    App.Get<TextBox>(form, "textBoxBlackWord").Text = "casino\nlogin";
                    // The black words are saved by their own handler before the general Save, and
                    // both handlers must run for the checks after the reset to pass.
                    App.Call(form, "buttonSaveBlackWord_Click", null, EventArgs.Empty);
                    App.Call(form, "buttonSave_Click", null, EventArgs.Empty);
                }
            });
            // The trial notice is matched by substring, so any text around it in the same message
            // is allowed.
            Assert.Contains(said, text => text.Contains("The maxium thread number is 2 for trial version."));
            Assert.Equal(2, Iterating.CollectorManager.MaximumCollectorNumber);

            // Program.Reset sits between writing and reading, so the values checked next must come
            // from the stored project rather than from objects left in memory.
            Program.Reset();
            // The two lines typed earlier must come back as two separate entries in the black-word
            // singleton.
            Assert.Equal(new string[] { "casino", "login" }, Messages.Web.BlackKeyWordList.Instance.BlackKeyWord);
            said = App.Answering(() =>
            {
                using (FormOptions form = new FormOptions())
                {
                    form.Show();
                    Assert.True(App.Get<CheckBox>(form, "checkBoxRoaming").Checked);
                    // The thread limit reads back as 2 even though the first form never set it.
                    Assert.Equal(2, App.Get<NumericUpDown>(form, "numericUpDownMaxThreadNumber").Value);
                    Assert.Equal(7, App.Get<NumericUpDown>(form, "numericUpDownGroupNumber").Value);
                    Assert.Equal(12, App.Get<NumericUpDown>(form, "numericUpDownTimeout").Value);
                    Assert.Equal(".txt;.csv", App.Get<TextBox>(form, "textBoxExtensionList").Text);
                    Assert.Equal("casino\r\nlogin", App.Get<TextBox>(form, "textBoxBlackWord").Text);
                }
            });
            // Opening and reading the saved form must raise no message at all.
            Assert.Empty(said);
        }

        [Fact]
        public void NewProjectGetsItsOwnDatabaseAndARecentProjectSwitchesBack()
        {
            // old holds the project path from App.NewProject, which is compared below with the
            // project Main creates.
            string old = App.NewProject();
            using (Main main = new Main())
            {
                main.Show();
                // Invoking the menu handler directly creates another project, whose path must
                // differ from old and must also become the settings file path.
                App.Call(main, "NewProjectToolStripMenuItem_Click", null, EventArgs.Empty);
                string created = Settings.Projects.DefaultProject.Path;
                Assert.NotEqual(old, created);
                Assert.Equal(created, Settings.Utility.ConfigFilePath);
                Assert.True(Setting.DatabaseConnectionStringIsEncrypted);
                // The raw stored setting must hold no readable Data Source key, while
                // Setting.DatabaseConnectionString still yields a usable Access string.
                Assert.DoesNotContain("Data Source", Settings.Utility.Get("DatabaseConnectionString"));
                Database.ConnectionString.Access database = new Database.ConnectionString.Access(Setting.DatabaseConnectionString);
                // The database file is named after the project file with .prj appended, so for a
                // project file X the name ends in X.prj.
                Assert.EndsWith(Path.GetFileName(created) + ".prj", database.DatabaseName);
                // Test returns an empty string when the connection works; any other text counts as
                // a failure.
                Assert.Equal("", database.Test());

                ToolStripMenuItem recent = App.Get<ToolStripMenuItem>(main, "recentProjectsToolStripMenuItem");
                // Recent projects are listed newest first, with the created project at index 0 and
                // the old one at index 1.
                Assert.Equal(created, recent.DropDownItems[0].Text);
                Assert.Equal(old, recent.DropDownItems[1].Text);
                recent.DropDownItems[1].PerformClick();
                // The recent item is clicked and OpenProject is also called with the old path.
                // After both, the default project and its database must point back to the old
                // file.
                App.Call(main, "OpenProject", old);
                Assert.Equal(old, Settings.Projects.DefaultProject.Path);
                Assert.Equal(old + ".prj", new Database.ConnectionString.Access(Setting.DatabaseConnectionString).DatabaseName);

                string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".txt");
                File.WriteAllText(file, "after@switch.example");
                // Main keeps its own theManager field, which must not be the same object as
                // CollectorManager.Instance. Collecting a new file through Main must still return
                // only that file's single address.
                Assert.NotSame(Iterating.CollectorManager.Instance, App.Get<Iterating.CollectorManager>(main, "theManager"));
                Assert.Equal(new string[] { "after@switch.example" }, CollectingTests.RunToEnd(main, () => App.Call(main, "AddSource", file)));
            }
        }

        [Fact]
        public void ConfigProjectRenamesSavesAccessAndRefusesWhatItMust()
        {
            string old = App.NewProject();
            // The old project's folder holds the renamed project as well as both databases made
            // below.
            string folder = Path.GetDirectoryName(old);
            // A GUID in the name keeps repeated runs from colliding with files left by earlier
            // runs.
            string name = "Renamed " + Guid.NewGuid() + ".project";
            using (FormDatabase form = new FormDatabase())
            {
                form.Show();
                App.Get<TextBox>(form, "textBoxProjectName").Text = name;
                App.Call(form, "buttonChange_Click", null, EventArgs.Empty);
            }
            Assert.Equal(name, Settings.Projects.DefaultProject.Name);
            // The rename must update the default project's Name and leave a file of the new name
            // in the same folder.
            Assert.True(File.Exists(Path.Combine(folder, name)));

            string bad = Path.Combine(folder, "bad " + Guid.NewGuid() + ".prj");
            // This .prj file holds plain text. Saving it as the Access database must be refused
            // with a message longer than 40 characters, so the refusal carries more than its
            // 28-character opening sentence.
            File.WriteAllText(bad, "this is not a database");
            using (FormDatabase form = new FormDatabase())
            {
                form.Show();
                App.Get<TextBox>(form, "textBoxDatabaseFolder").Text = folder;
                App.Get<TextBox>(form, "textBoxDatabaseName").Text = Path.GetFileName(bad);
                List<string> said = App.Answering(() => App.Call(form, "buttonAccessSave_Click", null, EventArgs.Empty));
                Assert.Contains(said, text => text.Contains("It is not a valid database. ") && text.Length > 40);

                said = App.Answering(() => App.Call(form, "buttonTestSQL_Click", null, EventArgs.Empty));
                said.AddRange(App.Answering(() => App.Call(form, "buttonSaveSQL_Click", null, EventArgs.Empty)));
                // Both the SQL test button and the SQL save button must refuse with the Enterprise
                // notice, so exactly two matching messages are collected.
                Assert.Equal(2, said.FindAll(text => text.Contains("SQL Server datbase is only available in Enterprise version")).Count);

                // A new file name that does not exist yet is accepted. The connection must test
                // clean afterwards, so the save leaves a usable database behind.
                App.Get<TextBox>(form, "textBoxDatabaseName").Text = "new " + Guid.NewGuid() + ".prj";
                App.Call(form, "buttonAccessSave_Click", null, EventArgs.Empty);
            }
            string saved = new Database.ConnectionString.Access(Setting.DatabaseConnectionString).DatabaseName;
            // The saved path is the folder, a backslash and the typed name, so it starts with the
            // folder followed by the new prefix.
            Assert.StartsWith(folder + "\\new ", saved);
            Assert.True(Setting.DatabaseConnectionStringIsEncrypted);
            Assert.Equal("", new Database.ConnectionString.Access(Setting.DatabaseConnectionString).Test());
            // Saving an Access database also sets the current database type to Access.
            Assert.Equal(DatabaseType.Access, Setting.CurrentDatabaseType);
        }

        [Fact]
        public void ConnectionStringsAreReadAndWritten()
        {
            App.Init();
            // Access reads Data Source out of the OLE DB string, and ToString must rebuild a
            // string that parses back to the same path.
            Database.ConnectionString.Access access = new Database.ConnectionString.Access("Provider=Microsoft.Jet.OLEDB.4.0;Data Source=C:\\data\\mc.prj");
            Assert.Equal("C:\\data\\mc.prj", access.DatabaseName);
            Assert.Equal("C:\\data\\mc.prj", new Database.ConnectionString.Access(access.ToString()).DatabaseName);

            Database.ConnectionString.SQLAuthentication sql = new Database.ConnectionString.SQLAuthentication();
            sql.ServerName = "127.0.0.1,1";
            sql.DatabaseName = "Emails";
            sql.UserId = "sa";
            // The password contains a semicolon, the separator between connection-string keys, and
            // it must still come back whole after ToString and parsing.
            sql.Password = "secret;word";
            sql.Is2005 = true;
            Database.ConnectionString.SQLAuthentication back = new Database.ConnectionString.SQLAuthentication(sql.ToString());
            Assert.Equal(new object[] { "127.0.0.1,1", "Emails", "sa", "secret;word", true }, new object[] { back.ServerName, back.DatabaseName, back.UserId, back.Password, back.Is2005 });
            // Testing against loopback port 1 is expected to fail, so Test returns a non-empty
            // text.
            Assert.NotEqual("", sql.Test());

            App.NewProject();
            Setting.DatabaseConnectionString = Common.Security.StringProtector.Encrypt(access.ToString(), Setting.Token);
            Setting.DatabaseConnectionStringIsEncrypted = true;
            // With the flag set, the getter must decrypt the stored value using Setting.Token and
            // return the plain string.
            Assert.Equal(access.ToString(), Setting.DatabaseConnectionString);
            Setting.DatabaseConnectionString = access.ToString();
            Setting.DatabaseConnectionStringIsEncrypted = false;
            // With the flag cleared, the same plain string comes back unchanged, so callers see
            // one value either way.
            Assert.Equal(access.ToString(), Setting.DatabaseConnectionString);
        }

        [Fact]
        public void SettingsKeepTextAndLists()
        {
            App.Init();
            // The real settings path is kept here and put back in finally, so later tests still
            // use their own project file.
            string file = Settings.Utility.ConfigFilePath;
            try
            {
                Settings.Utility.ConfigFilePath = Path.GetTempFileName();
                // GetTempFileName creates the file, and deleting it leaves a path to a settings
                // file that does not exist.
                File.Delete(Settings.Utility.ConfigFilePath);
                // A key that is missing reads as an empty string or an empty list, not as an
                // error.
                Assert.Equal("", Settings.Utility.Get("Absent"));
                Assert.Empty(Settings.Utility.GetList("Absent"));
                // Markup characters must be stored and read back literally.
                Settings.Utility.Set("Name", "a <b> & c");
                Settings.Utility.Set("Words", new List<string> { "one", "two" });
                // Setting a list a second time replaces it rather than appending, so only the
                // second list remains.
                Settings.Utility.Set("Words", new List<string> { "three" });
                Assert.Equal("a <b> & c", Settings.Utility.Get("Name"));
                Assert.Equal(new string[] { "three" }, Settings.Utility.GetList("Words"));
            }
            finally
            {
                Settings.Utility.ConfigFilePath = file;
            }
        }
    }
}
