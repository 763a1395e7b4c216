/*
 * Checks the start-up self check, the licence gate for SQL Server, licence installation, the
 * computer-ID menu and the tray menu. The self check fetches a version page over HTTP. Serve
 * answers the first request on a loopback port with a fixed body. CheckAll points
 * Setting.LinkforLatestVersion at a link, runs CheckItemSet.CheckingAll and records each message
 * with a good or problem prefix. The tests expect the database message first and the version
 * message second.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using SydeNo.Dashboard;
using SydeNo.Database;
using Xunit;

namespace SydeNo.Tests
{
    public class LicenseTests
    {
        /// <summary>
        /// Serves one page with the given text on 127.0.0.1; returns its address.
        /// </summary>
        private static string Serve(string text)
        {
            // Port 0 lets the system pick a free port, which is read back from LocalEndpoint to
            // build the returned link.
            TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            Thread serve = new Thread(() =>
            {
                using (TcpClient client = listener.AcceptTcpClient())
                using (NetworkStream stream = client.GetStream())
                {
                    // Up to 4096 bytes of the request are read and discarded before answering.
                    stream.Read(new byte[4096], 0, 4096);
                    // Content-Length uses text.Length, a character count, which equals the byte
                    // count because ASCII encodes each character as one byte.
                    byte[] answer = Encoding.ASCII.GetBytes("HTTP/1.0 200 OK\r\nContent-Length: " + text.Length + "\r\n\r\n" + text);
                    stream.Write(answer, 0, answer.Length);
                }
                // Only one connection is accepted, and the listener stops after it, so a second
                // fetch from the same link fails.
                listener.Stop();
            });
            // A background thread cannot keep the test process alive if no request ever arrives.
            serve.IsBackground = true;
            serve.Start();
            return "http://127.0.0.1:" + ((IPEndPoint)listener.LocalEndpoint).Port + "/version.html";
        }

        private static List<string> CheckAll(string link)
        {
            Setting.LinkforLatestVersion = link;
            List<string> said = new List<string>();
            CheckItemSet.CheckMessageHandler handler = (text, good) => said.Add((good ? "good: " : "problem: ") + text);
            CheckItemSet.Instance.ProcessMessage += handler;
            CheckItemSet.CheckingAll();
            // The handler is detached after the run, so later runs in the same test do not add to
            // this list.
            CheckItemSet.Instance.ProcessMessage -= handler;
            return said;
        }

        [Fact]
        public void SelfCheckReportsTheDatabaseAndComparesTheLatestVersion()
        {
            using (Main main = CollectingTests.OpenMain())
            {
                // Clearing the flag lets the first Main_Activated run the self check. The second
                // activation must skip it.
                CheckItemSet.SelfCheckingAlreadyRun = false;
                Setting.LinkforLatestVersion = Serve("Latest version: 9.1.2");
                App.Call(main, "Main_Activated", main, EventArgs.Empty);
                Assert.Contains("A new version 9.1.2 is available", App.Output(main));
                // The served version is higher than the current one, so the check must report an
                // update and record a failed result.
                Assert.False(Setting.SelfCheckResult);
                Assert.True(DateTime.Now - Setting.SelfCheckTime < TimeSpan.FromMinutes(1));
                App.Call(main, "Main_Activated", main, EventArgs.Empty);
                // Splitting the output on the notice gives 2 parts only if the notice appears
                // exactly once, which shows the second activation did not repeat the check.
                Assert.Equal(2, App.Output(main).Split(new string[] { "A new version" }, StringSplitOptions.None).Length);
            }
            // The current version wrapped in markup must still count as up to date, so the version
            // must be found inside surrounding text.
            Assert.Equal(new string[] { "good: The project database is ready.", "good: You are using the latest version " + LatestVersion.CurrentVersion + "." },
                CheckAll(Serve("<b>" + LatestVersion.CurrentVersion + "</b>")));
            Assert.True(CheckItemSet.SettingSelfCheckResult);
            // Nothing listens on loopback port 1, so the version message at index 1 reports the
            // unreachable link.
            Assert.StartsWith("problem: Can not check the latest version at [http://127.0.0.1:1/]", CheckAll("http://127.0.0.1:1/")[1]);

            // A text file named after the current database plus .bad is written, and the
            // connection string is pointed at it.
            File.WriteAllText(new Database.ConnectionString.Access(Setting.DatabaseConnectionString).DatabaseName + ".bad", "not a database");
            Setting.DatabaseConnectionString = new Database.ConnectionString.Access(Setting.DatabaseConnectionString + ".bad").ToString();
            // The database message at index 0 must now report a problem, and the overall result
            // must turn false.
            Assert.StartsWith("problem: The project database can not be used", CheckAll("http://127.0.0.1:1/")[0]);
            Assert.False(CheckItemSet.SettingSelfCheckResult);
        }

        [Fact]
        public void SqlServerNeedsTheEnterpriseLicence()
        {
            App.NewProject();
            // An empty string means the current setup is allowed under the licence.
            Assert.Equal("", License.CheckEnterpriseLicense());
            Setting.CurrentDatabaseType = DatabaseType.SQLServer;
            Assert.StartsWith("SQL Server database is only available in Enterprise version", License.CheckEnterpriseLicense());
            // The type is put back to Access so later tests keep running on Access.
            Setting.CurrentDatabaseType = DatabaseType.Access;
        }

        [Fact]
        public void AnInstalledLicenceIsRefusedAndTheComputerIdIsGiven()
        {
            using (Main main = CollectingTests.OpenMain())
            {
                string file = Path.GetTempFileName();
                // This licence file holds only a type line. Installing it must still copy it into
                // the application folder while the current licence stays an invalid Trial.
                File.WriteAllText(file, "LicenseType=Enterprise");
                using (LicenseForm form = new LicenseForm())
                {
                    form.Show();
                    App.Call(form, "Install", file);
                    Assert.Equal("This license is not valid. The program stays a trial version.", form.Controls["labelResult"].Text);
                }
                Assert.Equal("LicenseType=Enterprise", File.ReadAllText(Path.Combine(Settings.List.ApplicationPath, Common.License.Base.FileName)));
                Assert.False(Common.License.Base.CurrentLicense.IsValid());
                Assert.Equal("Trial", Common.License.Base.CurrentLicense.LicenseType);

                App.Call(main, "getComputerUniqueIDToolStripMenuItem_Click", null, EventArgs.Empty);
                // The menu must write the CPU-based ID in brackets to the output and put the same
                // value on the clipboard.
                string id = Common.License.UniqueID.GetCPUID();
                Assert.Contains("This computer unique ID is: [" + id + "]", App.Output(main));
                Assert.Equal(id, Clipboard.GetText());
            }
        }

        [Fact]
        public void TheTrayMenuHidesTheWindowAndRestoresIt()
        {
            using (Main main = CollectingTests.OpenMain())
            {
                // Minimize must hide the window entirely, and Restore must show it again in the
                // normal state.
                App.Call(main, "minimizeToolStripMenuItem_Click", null, EventArgs.Empty);
                Assert.False(main.Visible);
                App.Call(main, "restoreWindowToolStripMenuItem_Click", null, EventArgs.Empty);
                Assert.True(main.Visible);
                Assert.Equal(FormWindowState.Normal, main.WindowState);
            }
        }
    }
}
