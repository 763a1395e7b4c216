/*
 * Tests that drive the main window the way a user would. Each test opens a fresh project with
 * OpenMain and calls the window's private handlers through App.Call. RunToEnd then pumps events
 * until the collector manager has stopped and the output panel reports the exported group file,
 * and the test checks that file's lines. Some tests also check database counts, grid cells, list
 * boxes and the log. Because handlers read and write statics such as Queue.Instance,
 * CollectorManager.MaximumCollectorNumber and the clipboard, these tests depend on process-wide
 * state.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using SydeNo.Iterating;
using SydeNo.Messages;
using Xunit;

namespace SydeNo.Tests
{
    public class CollectingTests
    {
        /// <summary>
        /// The "hh:mm:ss" text of the second the last RunToEnd run started in. It starts empty, so
        /// the first run never waits.
        /// </summary>
        private static string lastStart = "";

        /// <summary>
        /// Starts a run and waits until it has stopped and exported its group; returns the exported
        /// file's lines.
        /// </summary>
        internal static string[] RunToEnd(Main main, Action start)
        {
            // Read from the window's private field so that its Status can be polled while the run
            // goes on.
            CollectorManager manager = App.Get<CollectorManager>(main, "theManager");
            // A run's group is named with the second it starts in: each run here gets its own.
            while (DateTime.Now.ToString("hh:mm:ss") == lastStart)
            {
                System.Threading.Thread.Sleep(50);
            }
            start();
            // Recorded after start returns, so the next RunToEnd waits until the clock has moved
            // past this second.
            lastStart = DateTime.Now.ToString("hh:mm:ss");
            // Captures the path after "saved into file: " for the export group. The group name is
            // escaped, so any regex characters in it are matched literally.
            Regex exported = new Regex("of group \\[" + Regex.Escape(Main.ExportGroupName) + "\\] saved into file: (.+)");
            // Both conditions are required: the manager must be Stopped and the export line must
            // be shown. The wait gives up after 60 seconds, and the failure message is the panel
            // text, so a timed-out test shows what the run printed.
            Assert.True(App.Pump(() => manager.Status == CollectorManager.ManagerStatus.Stopped && exported.IsMatch(App.Output(main)), 60), App.Output(main));
            // Trim drops any trailing line break or spaces from the captured path before the file
            // is read.
            return File.ReadAllLines(exported.Match(App.Output(main)).Groups[1].Value.Trim());
        }

        /// <summary>
        /// Every call makes a new project and Access file, so each test starts with empty MESSAGE
        /// and JOB tables. The caller owns the window and disposes it with using.
        /// </summary>
        internal static Main OpenMain()
        {
            App.NewProject();
            Main main = new Main();
            main.Show();
            return main;
        }

        private static string NewFolder()
        {
            // The Guid keeps folders apart between tests. The space in the name makes every source
            // path contain a space.
            string folder = Path.Combine(Path.GetTempPath(), "collect " + Guid.NewGuid());
            Directory.CreateDirectory(folder);
            return folder;
        }

        [Fact]
        public void AddFileStoresItsAddressesOnceAndASecondSearchFindsItExisted()
        {
            string file = Path.Combine(NewFolder(), "list.txt");
            File.WriteAllText(file, "Write to Ann@Shop.example or bob@shop.example; ann@shop.example again.");
            using (Main main = OpenMain())
            {
                DataObject dropped = new DataObject(DataFormats.FileDrop, new string[] { file });
                // The handler is called with no sender and a Copy drop that carries the file path
                // as a FileDrop list.
                string[] lines = RunToEnd(main, () => App.Call(main, "dataGridViewSource_DragDrop", null, new DragEventArgs(dropped, 0, 0, 0, DragDropEffects.Copy, DragDropEffects.Copy)));
                Assert.Equal(new string[] { "ann@shop.example", "bob@shop.example" }, lines);
                Assert.True(MessageBase.Exists(file));
                // The log in the application folder must name the file in brackets.
                Assert.Contains("[" + file + "]: ", File.ReadAllText(Path.Combine(Settings.List.ApplicationPath, "SydeNo.log")));

                lines = RunToEnd(main, () => App.Call(main, "AddSource", file));
                Assert.Empty(lines);
                Assert.Equal(1L, Convert.ToInt64(Database.ConnectionBase.Instance.GetValue("SELECT COUNT(*) FROM MESSAGE")));
            }
        }

        /// <summary>
        /// The demo menu item shows a message that names the demo data path, and Answering closes
        /// it.
        /// </summary>
        [Fact]
        public void DemoFolderReadsTextPdfAndWordFilesAndSkipsOthers()
        {
            string folder = NewFolder();
            Directory.CreateDirectory(Path.Combine(folder, "sub"));
            File.WriteAllText(Path.Combine(folder, "page.html"), "<a href=\"mailto:web@page.example\">mail</a>");
            File.WriteAllText(Path.Combine(folder, "sub", "server.log"), "from log@server.example");
            File.WriteAllText(Path.Combine(folder, "data.bin"), "skipped@binary.example");
            using (Main main = OpenMain())
            {
                List<string> said = null;
                // said is assigned inside the lambda, so it holds the texts of the closed dialogs
                // only after RunToEnd returns.
                string[] lines = RunToEnd(main, () => said = App.Answering(() => App.Call(main, "clickHereToShowHowToSearchEamToolStripMenuItem_Click", null, EventArgs.Empty)));
                Assert.Contains(said, text => text.Contains(Setting.PathOfDemoData));
                Assert.Contains("sales@demo-shop.example", lines);
                Assert.Contains("pdf.reader@demo-pdf.example", lines);
                Assert.Contains("word.user@demo-word.example", lines);

                // Of the three files, the .html one and the .log one in the subfolder are read,
                // and data.bin is skipped. The lines are sorted because folder listing order is
                // not fixed.
                lines = RunToEnd(main, () => App.Call(main, "AddSource", folder));
                Assert.Equal(new string[] { "log@server.example", "web@page.example" }, Sorted(lines));
            }
        }

        [Fact]
        public void PastedTextAndPathAreSearched()
        {
            string file = Path.Combine(NewFolder(), "pasted path.txt");
            File.WriteAllText(file, "path@pasted.example");
            using (Main main = OpenMain())
            {
                Clipboard.SetText("Free text with free@pasted.example in it");
                string[] lines = RunToEnd(main, () => App.Call(main, "pasteToolStripMenuItem_Click", null, EventArgs.Empty));
                Assert.Equal(new string[] { "free@pasted.example" }, lines);
                // Assert.Single with a predicate requires exactly one saved .txt file holding the
                // pasted text.
                Assert.Single(Directory.GetFiles(Setting.PastedTextFileLocation, "*.txt"), path => File.ReadAllText(path).Contains("free@pasted.example"));

                Clipboard.SetText(file);
                // Character 22 is what Ctrl+V produces in a key press. Here the clipboard holds a
                // path, so the file's contents are searched rather than the text itself.
                lines = RunToEnd(main, () => App.Call(main, "Main_KeyPress", main, new KeyPressEventArgs((char)22)));
                Assert.Equal(new string[] { "path@pasted.example" }, lines);
            }
        }

        /// <summary>
        /// Run on an empty queue only prints a refusal. A Stop given right after queueing 300 files
        /// ends the run early but still exports a group. It also enables Run again and leaves one
        /// job in the queue.
        /// </summary>
        [Fact]
        public void RunRefusesAnEmptyQueueAndStopEndsARunAndExports()
        {
            string folder = NewFolder();
            for (int i = 0; i < 300; i++)
            {
                File.WriteAllText(Path.Combine(folder, i + ".txt"), "user" + i + "@many.example");
            }
            using (Main main = OpenMain())
            {
                App.Call(main, "toolStripButtonRun_Click", null, EventArgs.Empty);
                Assert.Contains("No waiting list in [" + Queue.Instance.CurrentJob.Name + "]", App.Output(main));

                string[] lines = RunToEnd(main, () =>
                {
                    App.Call(main, "AddSource", folder);
                    App.Call(main, "toolStripButtonStop_Click", null, EventArgs.Empty);
                });
                // With an immediate Stop, not all 300 single-address files are reached.
                Assert.True(lines.Length < 300);
                Assert.True(App.Get<ToolStripButton>(main, "toolStripButtonRun").Enabled);
                Assert.Equal(1, Queue.Instance.Count);
            }
        }

        [Fact]
        public void TrialStopsAtFiveHundredSavedMessagesAndOnlySavedOnesCount()
        {
            string folder = NewFolder();
            File.WriteAllText(Path.Combine(folder, "a.txt"), "a@cap.example");
            File.WriteAllText(Path.Combine(folder, "b.txt"), "b@cap.example");
            using (Main main = OpenMain())
            {
                // None of these statuses counts as saved: they raise neither TotalMessageNumber
                // nor the MESSAGE row count.
                foreach (string status in new string[] { "Existed", "Error", "Waiting" })
                {
                    MessageBase message = new MessageBase();
                    message.Status = status;
                    message.Addresses = EmailAddress.GetBy("not@saved.example", "Body");
                    App.Call(main, "Process", message);
                }
                Assert.Equal(0, App.Get<int>(main, "TotalMessageNumber"));
                Assert.Equal(0L, Convert.ToInt64(Database.ConnectionBase.Instance.GetValue("SELECT COUNT(*) FROM MESSAGE")));

                // One collector handles the two files one after the other. The counter starts at
                // 499, so the first saved message reaches 500 and the second is refused, which
                // leaves a single exported line.
                CollectorManager.MaximumCollectorNumber = 1;
                typeof(Main).GetField("TotalMessageNumber", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).SetValue(main, 499);
                Queue.Instance.EnQueueFileOrDirectory(Path.Combine(folder, "a.txt"));
                Queue.Instance.EnQueueFileOrDirectory(Path.Combine(folder, "b.txt"));
                string[] lines = RunToEnd(main, () => App.Call(main, "toolStripButtonRun_Click", null, EventArgs.Empty));
                Assert.Contains("Max message number for trial version is 500", App.Output(main));
                Assert.Single(lines);
            }
        }

        /// <summary>
        /// Grid rows here are job rows, each followed by its item rows. Cell 1 holds the name, cell
        /// 2 the status and cell 4 the item type. After one file and a new job there are three
        /// rows: the first job, its File item, and the new Disabled job.
        /// </summary>
        [Fact]
        public void JobsAreMadeEnabledRenamedShownAndDeletedWithTheirRefusals()
        {
            string file = Path.Combine(NewFolder(), "job.txt");
            File.WriteAllText(file, "job@item.example");
            using (Main main = OpenMain())
            {
                DataGridView grid = App.Get<DataGridView>(main, "dataGridViewSource");
                // With only one job present, Delete refuses.
                App.Call(main, "toolStripButtonDelete_Click", null, EventArgs.Empty);
                Assert.Contains("Can not delete last job.", App.Output(main));

                RunToEnd(main, () => App.Call(main, "AddSource", file));
                Job first = Queue.Instance.CurrentJob;
                App.Call(main, "toolStripButtonNewJob_Click", null, EventArgs.Empty);
                Assert.Equal(3, grid.Rows.Count);
                Assert.Equal("", grid.Rows[0].Cells[3].Value.ToString());
                Assert.Equal("File", grid.Rows[1].Cells[4].Value);
                Assert.Equal("Disabled", grid.Rows[2].Cells[2].Value);
                Assert.StartsWith("New created job ", grid.Rows[2].Cells[1].Value.ToString());

                grid.CurrentCell = grid.Rows[0].Cells[0];
                // The first job is still current, so Delete refuses it.
                App.Call(main, "toolStripButtonDelete_Click", null, EventArgs.Empty);
                Assert.Contains("Can not delete current job.", App.Output(main));

                // Chosen by its name cell, which opens for editing as a click would.
                grid.CurrentCell = grid.Rows[2].Cells[1];
                grid.BeginEdit(true);
                // Enabling the chosen job makes it current, marks the other job Disabled and
                // stores Enabled in JOB.
                App.Call(main, "enableAJobToolStripMenuItem_Click", null, EventArgs.Empty);
                Assert.NotEqual(first.ID, Queue.Instance.CurrentJob.ID);
                Assert.Equal("Enabled", grid.Rows[2].Cells[2].Value);
                Assert.Equal("Disabled", grid.Rows[0].Cells[2].Value);
                Assert.Equal("Enabled", Database.ConnectionBase.Instance.GetValue("SELECT STATUS FROM JOB WHERE ID = ?", Queue.Instance.CurrentJob.ID));

                grid.CurrentCell = grid.Rows[2].Cells[1];
                grid.BeginEdit(true);
                grid.EditingControl.Text = "Renamed job";
                grid.EndEdit();
                // The condition never holds, so this pumps events for a full second to let the
                // rename be handled and saved.
                App.Pump(() => false, 1);
                Assert.Equal("Renamed job", grid.Rows[2].Cells[1].Value);
                Assert.Equal("Renamed job", Database.ConnectionBase.Instance.GetValue("SELECT NAME FROM JOB WHERE ID = ?", Queue.Instance.CurrentJob.ID));

                // A job with an item row: Enter moves on to that row's name cell, still holding the old name.
                grid.CurrentCell = grid.Rows[0].Cells[1];
                grid.BeginEdit(true);
                grid.EditingControl.Text = "Typed name";
                // The edit ends and the selection moves to the item row; the typed name must still
                // be saved to the first job.
                grid.EndEdit();
                grid.CurrentCell = grid.Rows[1].Cells[1];
                App.Pump(() => false, 1);
                Assert.Equal("Typed name", Database.ConnectionBase.Instance.GetValue("SELECT NAME FROM JOB WHERE ID = ?", first.ID));

                grid.CurrentCell = grid.Rows[1].Cells[0];
                // Double-clicking an item row opens the item form for the job that owns it.
                App.Call(main, "dataGridViewSource_DoubleClick", null, EventArgs.Empty);
                Assert.Equal(first.ID, Sources.FormJobItem.JobID);

                // The current cell is still on the item row, so only that row goes, leaving two.
                // Then the first job, no longer current, is deleted, leaving the renamed job.
                App.Call(main, "toolStripButtonDelete_Click", null, EventArgs.Empty);
                Assert.Equal(2, grid.Rows.Count);
                grid.CurrentCell = grid.Rows[0].Cells[0];
                App.Call(main, "toolStripButtonDelete_Click", null, EventArgs.Empty);
                Assert.Equal(1, grid.Rows.Count);
                Assert.Equal("Renamed job", grid.Rows[0].Cells[1].Value);
            }
        }

        /// <summary>
        /// Selecting the last group, which is the one just exported, lists its two addresses. A
        /// double-click writes them to a file whose name starts with "Email List ".
        /// </summary>
        [Fact]
        public void GroupClickListsItsAddressesAndDoubleClickExportsThem()
        {
            string file = Path.Combine(NewFolder(), "group.txt");
            File.WriteAllText(file, "one@group.example two@group.example");
            using (Main main = OpenMain())
            {
                RunToEnd(main, () => App.Call(main, "AddSource", file));
                ListBox groups = App.Get<ListBox>(main, "listBoxGroup");
                groups.SelectedIndex = groups.Items.Count - 1;
                App.Call(main, "listBoxGroup_Click", null, EventArgs.Empty);
                Assert.Equal(2, App.Get<ListBox>(main, "listBoxEmail").Items.Count);
                Assert.Contains("2 email address in this group: [" + Main.ExportGroupName + "]", App.Output(main));

                App.Call(main, "listBoxGroup_DoubleClick", null, EventArgs.Empty);
                // In this regex "\\\\" is one literal backslash, so the path must have a backslash
                // before "Email List ".
                Match exported = Regex.Match(App.Output(main), "saved into file: (.+\\\\Email List .+)");
                Assert.Equal(new string[] { "one@group.example", "two@group.example" }, File.ReadAllLines(exported.Groups[1].Value.Trim()));
            }
        }

        /// <summary>
        /// Addresses are lowercased and found without trailing dots or commas. Duplicates are kept,
        /// giving three results. Text without both a name part and a dotted host part yields
        /// nothing.
        /// </summary>
        [Fact]
        public void AddressesAreFoundInText()
        {
            List<EmailAddress> found = EmailAddress.GetBy("Mail A.B@Example.COM, c_d+e@sub.example.org. Again a.b@example.com!", "Body");
            Assert.Equal(new string[] { "a.b@example.com", "c_d+e@sub.example.org", "a.b@example.com" }, found.ConvertAll(address => address.Address));
            Assert.Empty(EmailAddress.GetBy("no address here, name(at)example.com", "Body"));
            Assert.Empty(EmailAddress.GetBy("broken@ and @broken.example and user@host", "Body"));
        }

        [Fact]
        public void TextFilesAreKnownByTheExtensionList()
        {
            string list = TextFile.SettingTextFileExtensionList;
            try
            {
                // The list is split on ';'. Spaces around entries and letter case are ignored, so
                // ".HTML" and " .log" both match. A name with no extension is not a text file.
                TextFile.SettingTextFileExtensionList = ".txt;.HTML; .log";
                Assert.True(TextFile.IsTextFile("C:\\a\\b.TXT"));
                Assert.True(TextFile.IsTextFile("/a/page.html"));
                Assert.True(TextFile.IsTextFile("server.log"));
                Assert.False(TextFile.IsTextFile("paper.pdf"));
                Assert.False(TextFile.IsTextFile("README"));
                // A .pdf opens as a PdfFile, and an unknown extension gives null rather than a
                // reader.
                Assert.IsType<PdfFile>(FileBase.Open("paper.pdf"));
                Assert.Null(FileBase.Open("data.bin"));
            }
            finally
            {
                // The static list is restored even when an assertion fails, so later tests see the
                // usual extensions.
                TextFile.SettingTextFileExtensionList = list;
            }
        }

        /// <summary>
        /// Sorts the given array in place and returns that same array for use inside an assertion.
        /// </summary>
        private static string[] Sorted(string[] lines)
        {
            Array.Sort(lines);
            return lines;
        }
    }
}
