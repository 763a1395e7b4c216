/*
 * Runs the built program as a separate mono process and expects it to exit with code zero. It then
 * initializes the app in-process, opens the main window, fires its activation handler and checks
 * what the window shows: title, menus, output text, groups and source grid.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace SydeNo.Tests
{
    public class StartTests
    {
        [Fact]
        public void MainEndsAtTheHashCheckOfTheStandInCommonDll()
        {
            // The executable path is wrapped in double quotes so a default path containing spaces
            // reaches mono as one argument.
            ProcessStartInfo start = new ProcessStartInfo("mono", "\"" + Path.Combine(Setting.DefaultPath, "SydeNo.exe") + "\"");
            start.UseShellExecute = false;
            using (Process program = Process.Start(start))
            {
                // WaitForExit returns false if the process is still running after 60000 ms, so a
                // hang fails the test instead of blocking the run.
                Assert.True(program.WaitForExit(60000));
                Assert.Equal(0, program.ExitCode);
            }
        }

        [Fact]
        public void InitMakesTheDefaultProjectAndMainWindowOpens()
        {
            App.Init();
            Assert.True(File.Exists(Settings.Projects.DefaultProject.Path));
            Assert.Equal(Settings.Projects.DefaultProject.Path, Settings.Utility.ConfigFilePath);

            App.NewProject();
            Dashboard.CheckItemSet.SelfCheckingAlreadyRun = false;
            using (Main main = new Main())
            {
                main.Show();
                // The activation handler is invoked by name with the form as sender, so the checks
                // below do not depend on the window actually gaining focus.
                App.Call(main, "Main_Activated", main, EventArgs.Empty);
                Assert.StartsWith("EmailShop, SydeNo ", main.Text);
                Assert.Equal(9, main.MainMenuStrip.Items.Count);
                Assert.False(App.Get<ToolStripMenuItem>(main, "configDatabaseToolStripMenuItem").Visible);
                Assert.Contains("The project database is ready.", App.Output(main));
                Assert.Equal(new string[] { "Default", "BlackList", "Sent" }, Names(App.Get<ListBox>(main, "listBoxGroup")));
                Assert.Equal(8, App.Get<DataGridView>(main, "dataGridViewSource").Columns.Count);
            }
        }

        /// <summary>
        /// Takes each entry's display text through GetItemText, so non-string items compare by what
        /// the list shows; an empty list yields an empty array.
        /// </summary>
        private static string[] Names(ListBox list)
        {
            string[] names = new string[list.Items.Count];
            for (int i = 0; i < names.Length; i++)
            {
                names[i] = list.GetItemText(list.Items[i]);
            }
            return names;
        }
    }
}
