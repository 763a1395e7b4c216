/*
 * The main window of an email address collector. Sources (files, folders, dropped or pasted items,
 * URLs, search strings, Outlook profiles) are put into the shared Queue, and the singleton
 * CollectorManager is started; the manager's three events, subscribed in Main_Load, feed results
 * back into this form. Each message reported goes through Process, which saves it, copies new
 * addresses into a per-run export group and counts them in an EmailMeter; with no valid license,
 * Process stops the manager at 500 messages. When the manager stops, the buttons are restored, the
 * job grid and group lists are redrawn, and the run's group is exported to a text file. The
 * project menu items switch or create the database behind all of this and then call Program.Reset.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.OleDb;
using System.IO;
using System.Windows.Forms;
using System.Collections.Specialized;

using SydeNo.Iterating;
using SydeNo.Mailing;
using Settings;
using Common.Checking;
using SydeNo.Dashboard;

namespace SydeNo
{
    public partial class Main : Form
    {
        /// <summary>
        /// Shared singleton, also used outside this form. Its handlers may run off the UI thread,
        /// which is why EnableButtons and DisplayJobsOriginal test InvokeRequired before touching
        /// controls.
        /// </summary>
        private CollectorManager theManager = CollectorManager.Instance;
        /// <summary>
        /// Names the group that receives each new address found in a run. Start sets it per run;
        /// theManager_AfterStopped exports it. Being static, it keeps its last value between runs,
        /// and "OneTime" is only used if no run has started yet.
        /// </summary>
        public static string ExportGroupName = "OneTime";
        /// <summary>
        /// Addresses already copied into the export group during the current run. Process checks it
        /// so that an address found in several messages is copied and counted once. Start replaces
        /// it with an empty list.
        /// </summary>
        public List<string> SavedEmailAddress= new List<string>();
        /// <summary>
        /// Counts messages that passed the status filter in Process since the form was created.
        /// Start does not reset it, so the trial limit spans several runs.
        /// </summary>
        private int TotalMessageNumber;//Only for the trial version
        /// <summary>
        /// Limit on TotalMessageNumber when the license is not valid. The error text in Process
        /// states 500 on its own, so both must change together.
        /// </summary>
        private int MaxTotalMessageNumber = 500;
        /// <summary>
        /// Statistics for the current refresh period. Process adds to it, theManager_AfterStopped
        /// saves it, and DisplayJobsOriginal prints it and then zeroes it.
        /// </summary>
        private EmailMeter emailmeter = new EmailMeter();

        /// <summary>
        /// constructor
        /// </summary>
        public Main()
        {
            // Builds the controls and wires the designer's handlers; the manager's events are only
            // subscribed later, in Main_Load.
            InitializeComponent();
        }
       

        /// <summary>
        /// event handler
        /// </summary>
        private void Main_Load(object sender, EventArgs e)
        {
          
            // A valid Pro or Enterprise license makes the Config Project item visible; the
            // designer hides it by default.
            SetMenuItemByLicenseType();
            this.Text = Caption();
            // PopulateMenus adds the recent projects as plain text items, so this single handler
            // on the parent receives every click and treats the item text as a project path.
            this.recentProjectsToolStripMenuItem.DropDownItemClicked += new ToolStripItemClickedEventHandler(recentProjectsToolStripMenuItem_DropDownItemClicked);
            PopulateMenus();

            //Checking items 
            CheckItemSet.Instance.ProcessMessage += new CheckItemSet.CheckMessageHandler(this.DisplayCheckResult);
            
            // These three subscriptions are made only here. Load fires once per form, so each
            // handler is attached once.
            theManager.AfterStopped += new CollectorManager.Stopped(theManager_AfterStopped);
            theManager.AfterMetOneMessage += new CollectorManager.MetOneMessage(Process);
            theManager.AfterGotOneError += new CollectorManager.Error(theManager_AfterGotOneError);
        }

        private void Main_Activated(object sender, EventArgs e)
        {
            // Activated fires on every focus gain. While CheckItemSet.SelfCheckingAlreadyRun is
            // false, each activation runs the full check and redraws the grid again.
            if (CheckItemSet.SelfCheckingAlreadyRun)
            {
                return;
            }
            SystemChecking();
            DisplayJobs();

        }

        private void SystemChecking()
        {
            this.Cursor = Cursors.WaitCursor;
            // Check results reach ucOutputMessage through DisplayCheckResult, which Main_Load
            // attached to ProcessMessage.
            CheckItemSet.CheckingAll();

            // Copies the time and result of this check into the persisted settings.
            Setting.SelfCheckTime = CheckItemSet.SettingSelfCheckTime;
            Setting.SelfCheckResult = CheckItemSet.SettingSelfCheckResult;

            // These three fixed groups are requested on each system check.
            Group.Create("Default");
            Group.Create("BlackList");
            Group.Create("Sent");
            this.Cursor = Cursors.Default;
        }


        private void SetMenuItemByLicenseType()
        {
            if (Common.License.Base.CurrentLicense.IsValid())
            {
                // LicenseType is compared as an exact, case-sensitive string, so only "Pro" and
                // "Enterprise" match.
                if (Common.License.Base.CurrentLicense.LicenseType == "Pro"
                    || Common.License.Base.CurrentLicense.LicenseType == "Enterprise"
                    )
                {
                    this.configDatabaseToolStripMenuItem.Visible = true;
                }
            }
        }

        /// <summary>
        /// Example: application name A, version 2.1 and a Pro license that is not valid and not
        /// expired give "A, SydeNo 2.1    [License: Pro] Invalid". An expired license of any type
        /// ends in " Expired" instead. A Trial license returns before the validity test, so it
        /// never shows " Invalid".
        /// </summary>
        private string Caption()
        {
            string version = LatestVersion.CurrentVersion.ToString();
            string sCaption = Setting.ApplicationName + ", SydeNo " + version + "    "
                    + "[License: " + Common.License.Base.CurrentLicense.LicenseType + "]";
            if (Common.License.Base.CurrentLicense.IsExpired)
            {
                return sCaption + " Expired";
            }
            if (Common.License.Base.CurrentLicense.LicenseType == "Trial")
            {
                return sCaption;
            }
            if (!Common.License.Base.CurrentLicense.IsValid())
            {
                sCaption += " Invalid";
            }
            return sCaption;
        }

        private void DisplayCheckResult(string theResult, bool IsGoodNews)
        {
            // IsGoodNews selects how ucOutputMessage styles the text; failed checks are shown as
            // bad news.
            ucOutputMessage.Display(theResult, IsGoodNews);
        }

        private void theManager_AfterGotOneError(string theError)
        {
            // Shows manager errors as bad news. Process also calls this directly to report the
            // trial limit.
            ucOutputMessage.Display(theError, false);
        }
     

        private void theManager_AfterStopped(string theResult)
        {
            // Runs first, so the Run button is usable again even if a later step in this handler
            // throws.
            EnableButtons();
            ucOutputMessage.Display(theResult, true);
            ucOutputMessage.Display(theManager.CollectingSpeed.ToString(), true);

            // DisplayJobs also prints the meter and zeroes it.
            DisplayJobs();

            emailmeter.Save();
            // The timestamp is 8 digits of year, month and day, a space, then hours, minutes and
            // seconds joined by hyphens, because colons are not allowed in Windows file names. hh
            // is the 12-hour clock. There is no space between "Email list" and the digits.
            string fileName = Setting.EmailListOutputPath + "\\Email list" +DateTime.Now.ToString("yyyyMMdd hh-mm-ss") +".txt";
            // Exports the group that Start created for this run, using the static name. The
            // returned text is displayed as good news.
            string theFailDescription = Group.Export(Main.ExportGroupName, fileName);
            ucOutputMessage.Display(theFailDescription, true);
        }


        private void EnableButtons()
        {
            // Controls are only changed on the UI thread. Otherwise the same method is re-run
            // through Invoke, which waits until the UI thread has run it.
            if (this.InvokeRequired == false)
            {
                this.toolStripButtonRun.Enabled = true;
                this.toolStripButtonStop.Enabled = false;
                this.toolStripButtonStatus.Visible = false;
                return;
            }
            else
            {
                this.Invoke(new MethodInvoker(this.EnableButtons));
            }
        }


        protected void Process(Messages.MessageBase oneMessage)
        {
            // Messages with status Existed, Error or Waiting return before anything is saved. They
            // are not counted toward the trial limit either.
            if (oneMessage.Status == "Existed")
            {
                return;
            }

            if (oneMessage.Status == "Error")
            {
                return;
            }

            if (oneMessage.Status == "Waiting")
            {
                return;
            }

            // The message is stored before its addresses are extracted and grouped.
            Database.EmailAddress.Instance.Save(oneMessage);

            List<SydeNo.Messages.EmailAddress> emailaddress = SydeNo.Messages.EmailAddress.GetBy(oneMessage);
            List<string> local = new List<string>();
            foreach (SydeNo.Messages.EmailAddress address in emailaddress)
            {
                // local gets every address, repeats included, so the meter records the full list
                // for this message. Only the first sighting in this run is copied into the export
                // group and counted.
                local.Add(address.Address);
                if (SavedEmailAddress.Contains(address.Address))
                {
                    continue;
                }
                Group.CopyInto(address.Address, ExportGroupName);
                SavedEmailAddress.Add(address.Address);
                
                emailmeter.EmailAddressNumber++;
            }
            // The bounce search runs only for messages that yielded at least one address.
            if (local.Count > 0)
            {
                SearchBounceEmailAddress(oneMessage);
            }
            
            emailmeter.EnQueue(oneMessage.ID, oneMessage.SourcePath, local);

            // Example with no valid license: the 499th counted message leaves the count at 499,
            // which is below 500, so the method returns. The 500th reaches 500, so the error is
            // shown and Stop is called. With a valid license, the method returns before the
            // comparison.
            TotalMessageNumber++;
            if (Common.License.Base.CurrentLicense.IsValid())
            {
                return;
            }
            if (TotalMessageNumber < MaxTotalMessageNumber)
            {
                return;
            }

            theManager_AfterGotOneError("Max message number for trial version is 500");
            // Only asks the manager to stop. The buttons are restored later, when AfterStopped
            // calls back.
            this.Stop();
        }


        private void SearchBounceEmailAddress(Messages.MessageBase bouncedemail)
        {
            if (Messages.EmailAddress.IsPossibleIncludedBouncedAddress(bouncedemail) == false)
            {
                return;
            }
            // Reached only when the check above passes. If the message is not a Messages.EMAIL,
            // this cast throws InvalidCastException.
            string theBody = ((Messages.EMAIL)bouncedemail).Body;
            
            // Addresses from the body go straight into the "BouncedEmail" group. They are not
            // added to SavedEmailAddress or counted by the meter.
            List<Messages.EmailAddress> addresses = Messages.EmailAddress.GetBy(
                theBody, "Body");
            foreach (Messages.EmailAddress address in addresses)
            {
                Group.CopyInto(address.Address, "BouncedEmail");
            }
        }
        

        private void Start()
        {
            // Guards run in order: already running, empty queue, then license. Only when all three
            // pass does a new run begin.
            if (theManager.Status == CollectorManager.ManagerStatus.Running)
            {
                return;
            }

            if(Queue.Instance.Count == 0)
            {
                // The message names the current job, so CurrentJob must be set even when the queue
                // is empty.
                ucOutputMessage.DisplayErrorMessage("No waiting list in [" +Queue.Instance.CurrentJob.Name +  "]. Please add an file, folder, website or Outlook profile.");
                return;
            }
            string LicenseError = Dashboard.License.CheckEnterpriseLicense();
            // An empty string means the license check passed; any other text is the reason to
            // refuse, and it is shown.
            if (LicenseError != "")
            {
                ucOutputMessage.Display(LicenseError, false);
                return;
            }
            this.Cursor = Cursors.WaitCursor;
            // A fresh list makes duplicate tracking per run, matching the new export group created
            // below.
            this.SavedEmailAddress = new List<string>();
            // Example: job "Alpha" gives "Search result from [Alpha]  " followed by the date and
            // 12-hour time and a trailing space. There are two spaces after the bracket because
            // the format string starts with one.
            Main.ExportGroupName = "Search result from [" + Queue.Instance.CurrentJob.Name + "] " + System.DateTime.Now.ToString(" yyyy/MM/dd hh:mm:ss ");
            // The group is created before the manager starts, so Process can copy addresses into
            // it from the first message.
            Group.Create(Main.ExportGroupName);
            theManager.Start();
            // Stop is enabled and Run disabled until EnableButtons reverses both when the manager
            // stops.
            this.toolStripButtonStop.Enabled = true;
            this.toolStripButtonRun.Enabled = false;
            this.toolStripButtonStatus.Visible = true;
            ucOutputMessage.Display("Start to process...", true);
            this.Cursor = Cursors.Default;
        }

        private void Stop()
        {
            theManager.Stop();
        }


        private void DisplayJobs()
        {
            // The Invoke path in DisplayJobsOriginal re-enters through this method.
            this.DisplayJobsOriginal();
        }

        private void DisplayJobsOriginal()
        {
            // Same thread rule as EnableButtons. Off the UI thread, the call is re-sent through
            // Invoke to DisplayJobs.
            if (this.InvokeRequired == false)
            {
                this.Cursor = Cursors.WaitCursor;
                try
                {
                    // The status label shows the manager's ToString text, and its RunningStatus is
                    // written to the output panel.
                    toolStripLabelProcessInformation.Text = theManager.ToString();
                    ucOutputMessage.Display(theManager.RunningStatus(), true);

                    // The designer's timer calls DisplayJobs every 180000 ms, so each refresh
                    // shows the addresses counted since the previous refresh and then clears the
                    // meter.
                    ucOutputMessage.Display(this.emailmeter.ToString(), true);

                    this.emailmeter.Reset();
                    this.emailmeter.Count = 0;
                    this.emailmeter.EmailAddressNumber = 0;

                    // Widths are fixed percentages with integer division. Example: a width of 756
                    // gives 756 / 100 = 7, so column 0 gets 35 and column 5 gets 182; the eight
                    // columns total 700, leaving 56 px. If ShowList returns fewer than eight
                    // columns, an index throws, the catch below runs, and DisplayGroup is skipped.
                    dataGridViewSource.DataSource = Database.Job.ShowList();
                    dataGridViewSource.Columns[0].Width = dataGridViewSource.Width / 100 * 5;
                    dataGridViewSource.Columns[1].Width = dataGridViewSource.Width / 100 * 7;
                    dataGridViewSource.Columns[2].Width = dataGridViewSource.Width / 100 * 16;
                    dataGridViewSource.Columns[3].Width = dataGridViewSource.Width / 100 * 20;
                    dataGridViewSource.Columns[4].Width = dataGridViewSource.Width / 100 * 7;
                    dataGridViewSource.Columns[5].Width = dataGridViewSource.Width / 100 * 26;
                    dataGridViewSource.Columns[6].Width = dataGridViewSource.Width / 100 * 12;
                    dataGridViewSource.Columns[7].Width = dataGridViewSource.Width / 100 * 7;
                   
                    this.DisplayGroup();
                }
                catch
                {
                }
                // Reached after success or after the catch, so the wait cursor is cleared in both
                // cases.
                this.Cursor = Cursors.Default;
                return;
            }
            else
            {
                this.Invoke(new MethodInvoker(DisplayJobs));
            }
        }


        private void DisplayGroup()
        {
            this.Cursor = Cursors.WaitCursor;
            // Selections are saved first because rebinding DataSource resets them.
            int groupIndex = listBoxGroup.SelectedIndex;
            int emailIndex = listBoxEmail.SelectedIndex;

            listBoxGroup.DataSource = Group.List();

            try
            {
                if (groupIndex < 0)
                {
                    // With no earlier selection, the first group is chosen. If there are no
                    // groups, setting index 0 throws and the catch leaves the lists as they are.
                    groupIndex = 0;
                }
                listBoxGroup.SelectedItems.Clear();
                listBoxGroup.SelectedIndex = groupIndex;

                // The group name is the first column of the DataRowView behind the selected item.
                string group = ((System.Data.DataRowView)listBoxGroup.SelectedValue).Row[0].ToString();

                listBoxEmail.DataSource = Database.EMailGroup.GetEmailListBy(group);

                listBoxEmail.SelectedItems.Clear();
                // If no email was selected before, emailIndex is -1, which clears the selection.
                listBoxEmail.SelectedIndex = emailIndex;
            }
            catch
            {
            }
            this.Cursor = Cursors.Default;
        }

        private void AddSource(string fileorpath)
        {
            //Search email address from source
            string theFailDescription = Queue.Instance.EnQueueFileOrDirectory(fileorpath);
            // An enqueue failure is shown, but Start is still called; Start returns at once if the
            // queue is empty or a run is active.
            if (theFailDescription != "")
            {
                ucOutputMessage.Display(theFailDescription, false);
            }

            // During an active run, Start returns early, so a newly added source is only enqueued.
            Start();
            DisplayJobs();
        }

        private void AddWebSource(string url)
        {
            // A URL already stored as a message is refused, so the same page is not searched
            // twice.
            if (Messages.MessageBase.Exists(url))
            {
                ucOutputMessage.Display("This URL has been searched. " + url, false);
                return;
            }

            if (Setting.WebSiteWhiteListOnly)
            {
                // In white-list mode the URL joins the current white list, and the whole list is
                // written back to the settings as one string.
                Queue.Instance.CurrentWhiteList.Add(url);
                Setting.WhiteList = Queue.Instance.CurrentWhiteList.ToString();
            }

            // Enqueued with 0 as the second argument.
            Queue.Instance.EnQueueURL(url, 0);
            Start();
            DisplayJobs();
        }

        private void AddSourceFromClipboard()
        {
            // The file drop list is checked first, then text. Text that is a valid URL goes to
            // AddWebSource, an existing file or folder path to AddSource, and any other text is
            // saved as a file, which is then searched.
            bool IsFile = Clipboard.ContainsFileDropList();
            if (IsFile)
            {
                StringCollection theCollection = Clipboard.GetFileDropList();
                foreach (string path in theCollection)
                {
                    // AddSource runs Start for each path. The first path can start a run; later
                    // calls find it running and only enqueue.
                    AddSource(path);
                }
                return;
            }

            bool IsText = Clipboard.ContainsText();
            if (IsText)
            {
                string theText = Clipboard.GetText();
                if (Messages.Web.URL.IsValidURL(theText))
                {
                    AddWebSource(theText);
                    return;
                }
                if (Messages.FileBase.IsValidFileOrDirectory(theText))
                {
                    AddSource(theText);
                    return;
                }

                // Example: pasted text "contact a@b" is neither a URL nor a path, so it is saved
                // into the pasted file folder, and that file becomes the source.
                string path = SydeNo.Messages.TextFile.SaveIntoPastedFileFolder(theText);

                AddSource(path );
            }
        }

        private void openFilesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            toolStripButtonAddFile_Click(sender, e);
        }

        private void addFolderToolStripMenuItem_Click(object sender, EventArgs e)
        {
            toolStripButtonAddFolder_Click(sender, e);
        }

        /// <summary>
        /// Remove one row
        /// </summary>
        private void toolStripButtonDelete_Click(object sender, EventArgs e)
        {
            try
            {
                // A grid with one row or none refuses the delete, so at least one job row remains.
                if (dataGridViewSource.Rows.Count <= 1)
                {
                    ucOutputMessage.DisplayErrorMessage("Can not delete last job.");
                    return;
                }
                if (dataGridViewSource.SelectedCells.Count == 0)
                {
                    return;
                }
                int rowindex = dataGridViewSource.SelectedCells[0].RowIndex;
                // Column 3 holds the job item ID and column 0 the job ID. An empty item ID marks
                // the row as the job itself.
                string jobitemid = dataGridViewSource.Rows[rowindex].Cells[3].Value.ToString();
                string jobid = dataGridViewSource.Rows[rowindex].Cells[0].Value.ToString();

                // The job currently used by the Queue cannot be deleted.
                if (Queue.Instance.CurrentJob.ID.ToString() == jobid)
                {
                    ucOutputMessage.DisplayErrorMessage("Can not delete current job.");
                    return;
                }

                // Example: a row with column 0 "12" and column 3 "" deletes job 12. With column 3
                // "40", it deletes only job item 40.
                if (jobitemid == "")
                {
                    Job.Delete(long.Parse(jobid));
                }
                else
                {
                    JobItem.Delete(long.Parse(jobitemid));
                }
                DisplayJobs();
            }
            catch (Exception ex)
            {
                // A parse failure or a missing cell value ends here in the log, and the grid is
                // not redrawn.
                Log.Add(ex);
            }
        }

        /// <summary>
        /// Add selected files
        /// </summary>
        private void toolStripButtonAddFile_Click(object sender, EventArgs e)
        {
            openFileDialog.Multiselect = true;
            openFileDialog.Filter = "All files (*.*)|*.*";
            // Clearing FileName means a cancelled dialog leaves no earlier selection in FileNames.
            openFileDialog.FileName = "";
            openFileDialog.ShowDialog();

            foreach (string path in openFileDialog.FileNames)
            {
                if (path == "")
                {
                    continue;
                }
                AddSource(path);
            }
        }

        private void toolStripButtonAddFolder_Click(object sender, EventArgs e)
        {
            // The dialog result is not checked. After Cancel, SelectedPath keeps its previous
            // value, which starts out empty, and that value is passed on.
            folderBrowserDialog.ShowDialog();
            AddSource(this.folderBrowserDialog.SelectedPath);
        }

        private void toolStripButtonAddurl_Click(object sender, EventArgs e)
        {
            FormURL theForm = new FormURL();
            theForm.ShowDialog();
            // FormURL returns its choice through a static field that is read after the modal
            // dialog closes.
            AddWebSource(FormURL.SelectedURL);
        }

        private void addURLToolStripMenuItem_Click(object sender, EventArgs e)
        {
            toolStripButtonAddurl_Click(sender, e);
        }


        private void toolStripButtonAddGoogle_Click(object sender, EventArgs e)
        {
            FormGoogle theForm = new FormGoogle();
            theForm.ShowDialog();
            // The search string goes through AddWebSource, so it gets the same "already searched"
            // check and white-list handling as a URL.
            AddWebSource(FormGoogle.GoogleSearchString);
        }


        private void dataGridViewSource_DragDrop(object sender, DragEventArgs e)
        {
            // A FileDrop string array is passed as object[] through array covariance. If the drop
            // carries no file list, the cast fails.
            object dataObject = e.Data.GetData(DataFormats.FileDrop, true);
            foreach (object path in (object[])dataObject)
            {
                AddSource(path.ToString());
            }
            // AddSource has already redrawn the grid for each path; this redraws it once more at
            // the end.
            DisplayJobs();
        }

        private void dataGridViewSource_DragEnter(object sender, DragEventArgs e)
        {
            // Every drag is offered as Copy, whatever it carries; DragDrop sorts out the content.
            e.Effect = DragDropEffects.Copy;
        }

        private void aboutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FormDisplayURL.Display(Setting.LinkforBuyNow);
        }

        private void webSiteToolStripMenuItem_Click(object sender, EventArgs e)
        {
            System.Diagnostics.Process.Start(Setting.LinkforWebsite);
        }


        private void loadLicenseToolStripMenuItem_Click(object sender, EventArgs e)
        {
            LicenseForm theForm = new LicenseForm();
            theForm.ShowDialog();
        }


        private void getComputerUniqueIDToolStripMenuItem_Click(object sender, EventArgs e)
        {
            string cpuid = Common.License.UniqueID.GetCPUID();
            ucOutputMessage.DisplayGoodNews("This computer unique ID is: [" + cpuid  +"]. Please send us this code for license. This code has been copy to the clipboard. ");
            try
            {
                // Clipboard.SetText can throw, for example when another process holds the
                // clipboard. The message above has already been shown either way.
                Clipboard.SetText(cpuid);
            }
            catch
            {
            }
        }

        private void configDatabaseToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FormDatabase theForm = new FormDatabase();
            theForm.ShowDialog();
            // After the dialog closes, Program.Reset reloads program state, and then the grid is
            // redrawn from it.
            Program.Reset();
            DisplayJobs();
        }
       
        private void changeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FormOptions theForm = new FormOptions();
            theForm.ShowDialog();
        }

        private void exitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        
        private void BuyNowToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // Starting a link can throw when no handler is registered; the exception is logged
                // instead of reaching the user.
                System.Diagnostics.Process.Start(Setting.LinkforBuyNow);
            }
            catch (Exception ex)
            {
                Log.Add(ex);
            }
        }

        private void addGoogleKeywordsSearchToolStripMenuItem_Click(object sender, EventArgs e)
        {
            toolStripButtonAddGoogle_Click(sender, e);
        }

        private void fAQToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FormDisplayURL.Display(Setting.LinkforFAQ);
        }

        private void toolStripButtonRun_Click(object sender, EventArgs e)
        {

            Start();
            DisplayJobs();
        }

        private void runToolStripMenuItem_Click(object sender, EventArgs e)
        {
            toolStripButtonRun_Click(sender, e);
        }

        private void toolStripButtonStop_Click(object sender, EventArgs e)
        {
            // Disabled at once so the user cannot request a second stop. Run stays disabled until
            // EnableButtons runs.
            this.toolStripButtonStop.Enabled = false;
            Stop();
        }

        private void stopToolStripMenuItem_Click(object sender, EventArgs e)
        {
            toolStripButtonStop_Click(sender, e);
        }

        private void systemCheckingToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Results arrive through DisplayCheckResult. Unlike SystemChecking, this does not
            // update the settings or create the fixed groups.
            CheckItemSet.CheckingAll();
        }

        private void Main_SizeChanged(object sender, System.EventArgs e)
        {
            // Minimizing hides the window from the taskbar and leaves only the tray icon; a double
            // click on the icon restores it.
            if ( this.WindowState == FormWindowState.Minimized)
            {
                this.Hide();
                notifyIcon.Visible = true;
                return ;
            }

        }

        private void notifyIcon_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // Show must come before the state change and Focus, because a hidden form cannot be
            // restored or focused.
            this.Show();
            this.WindowState = FormWindowState.Normal;
            this.Focus();

        }
        
        private void refreshToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            this.DisplayJobs();

        }

        private void removeToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            toolStripButtonDelete_Click(sender,e);
        }

        private void pasteToolStripMenuItem_Click(object sender, EventArgs e)
        {
            AddSourceFromClipboard();
        }

        private void Main_KeyPress(object sender, KeyPressEventArgs e)
        {
            char c = e.KeyChar;
            // Ctrl+V produces the control character 22. KeyPreview is true in the designer, so the
            // form receives it before the focused child control.
            if (c == 22)//22 = CTRL+V (paste from clip board)
            {
                AddSourceFromClipboard();
            }
            
        }

        private void minimizeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Hiding without minimizing means SizeChanged does not fire here. The tray icon is
            // already visible from the designer.
            this.Hide();
        }

        private void restoreWindowToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The restore handler does not use its arguments, so nulls are passed.
            notifyIcon_MouseDoubleClick(null, null);
        }


        /// <summary>
        /// Group list 
        /// </summary>
        private void toolStripButtonListEditor_Click(object sender, EventArgs e)
        {
            try
            {
                // Opened modeless, so the main window stays usable while lists are edited.
                SydeNo.MailGroup.FormMailList theform = new SydeNo.MailGroup.FormMailList();
                theform.Show();
            }
            catch (Exception ex)
            {
                Log.Add(ex);

            }
        }        

        private void listBoxGroup_Click(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                // Items.Count is read after rebinding, so the message reports the size of the
                // newly shown group.
                string group = ((System.Data.DataRowView)listBoxGroup.SelectedValue).Row[0].ToString();
                listBoxEmail.DataSource = Database.EMailGroup.GetEmailListBy(group);

                string info = String.Format( "{0} email address in this group: [{1}]", this.listBoxEmail.Items.Count, group );
                ucOutputMessage.DisplayGoodNews(info);
                this.Cursor = Cursors.Default;
            }
            catch (Exception ex)
            {
                Log.Add(ex);

            }
            
        }

        private void toolStripButtonCrossReference_Click(object sender, EventArgs e)
        {
            SydeNo.MailGroup.FormDetail theform = new SydeNo.MailGroup.FormDetail();
            theform.Show();
        }

        private void listBoxGroup_DoubleClick(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;

                // Synchronize runs before the export.
                Group.Synchronize();

                string groupname = ((System.Data.DataRowView)listBoxGroup.SelectedValue).Row[0].ToString();
                
                // The same timestamp format as the automatic export, but "Email List " here has a
                // space before the digits.
                string fileName = Setting.EmailListOutputPath + "\\Email List " + DateTime.Now.ToString("yyyyMMdd hh-mm-ss") + ".txt";
                string theFailDescription = Group.Export(groupname, fileName);
                ucOutputMessage.DisplayGoodNews(theFailDescription);
                this.Cursor = Cursors.Default;
            }
            catch (Exception ex)
            {
                Log.Add(ex);
            }
        }


        private void deleteSelectedRecordToolStripMenuItem_Click(object sender, EventArgs e)
        {
            toolStripButtonDelete_Click(sender, e);
        }

        private void toolStripButtonNewJob_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;

            Job theNewJob = new Job();
            // A new job starts disabled. Its name uses DateTime.Now in the current culture's
            // format, and the user is asked to rename it in the grid.
            theNewJob.Status = "Disabled";
            theNewJob.TimeCreated = System.DateTime.Now;
            theNewJob.Name = "New created job " + System.DateTime.Now.ToString();
            theNewJob.Save();

            this.DisplayJobs();
            ucOutputMessage.DisplayGoodNews("Please click job name to change its");
            this.Cursor = Cursors.Default;
        }

        private void refreshMainWindowToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.DisplayJobs();
        }

        private void toolStripButtonSend_Click(object sender, EventArgs e)
        {
            FormSend theForm = new FormSend();
            theForm.Show();
        }


        private void addOutlookProfileToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FormOutlookProfile theForm = new FormOutlookProfile();
            theForm.ShowDialog();
            string profile = FormOutlookProfile.SelectedProfile;
            // An empty profile means nothing was chosen, so nothing is enqueued or started.
            if (profile == "")
            {
                return;
            }
            Queue.Instance.EnQueueProfile(profile);
            Start();
            DisplayJobs();
        }

        private void toolStripButtonAddOutlook_Click(object sender, EventArgs e)
        {
            addOutlookProfileToolStripMenuItem_Click(sender, e);
        }

        private void dataGridViewSource_DoubleClick(object sender, EventArgs e)
        {
            // Relies on FullRowSelect with MultiSelect off, set in the designer. With no row
            // selected, SelectedRows[0] throws. The static JobID must be set before the form is
            // built.
            SydeNo.Sources.FormJobItem.JobID = long.Parse(this.dataGridViewSource.SelectedRows[0].Cells[0].Value.ToString());
            SydeNo.Sources.FormJobItem theForm = new SydeNo.Sources.FormJobItem();
            theForm.Show();
        }

        /// <summary>
        /// Builds a Job from grid cells 0, 1 and 2. TimeCreated is always set to now, not read from
        /// the grid. If parsing fails, the error is logged and null is returned, so no partly filled
        /// Job is enabled or saved.
        /// </summary>
        private Job LoadFrom(int rowindex)
        {
            Job theItem = new Job();
            try
            {
                theItem.ID = long.Parse(this.dataGridViewSource.Rows[rowindex].Cells[0].Value.ToString());
                // These casts throw on a DBNull cell; the catch then logs the exception and
                // returns null.
                theItem.Name = (string)this.dataGridViewSource.Rows[rowindex].Cells[1].Value;
                theItem.Status = (string)this.dataGridViewSource.Rows[rowindex].Cells[2].Value;
                theItem.TimeCreated = System.DateTime.Now;
            }
            catch (Exception ex)
            {
                Log.Add(ex);
                return null;
            }
            return theItem;
        }

        private void pasteToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            pasteToolStripMenuItem_Click(sender, e);
        }

        private void newToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.toolStripButtonNewJob_Click(sender, e);
        }

        private void runToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            this.toolStripButtonRun_Click(sender, e);
        }

        private void stopToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            this.toolStripButtonStop_Click(sender, e);
        }

        private void newJobToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.toolStripButtonNewJob_Click(sender, e);
        }

        private void timerJob_Tick(object sender, EventArgs e)
        {
            // Runs every 180000 ms, set in the designer, refreshing the grid, the groups and the
            // meter output.
            DisplayJobs();
        }

        private void enableAJobToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // With no rows or no selected cell, nothing happens.
                if (this.dataGridViewSource.Rows.Count == 0)
                {
                    return;
                }
                if (this.dataGridViewSource.SelectedCells.Count == 0)
                {
                    return;
                }
                int rowindex = this.dataGridViewSource.SelectedCells[0].RowIndex;

                // An open edit of the name cell is ended first; ended later, its rename would save the old status.
                this.dataGridViewSource.EndEdit();
                Job theJob = this.LoadFrom(rowindex);
                if (theJob == null)
                {
                    return;
                }
                // The loaded job is enabled and becomes the Queue's current job, which Start then
                // names in its messages and export group.
                theJob.Enable();

                Queue.Instance.CurrentJob = theJob;

                DisplayJobs();
            }
            catch (Exception ex)
            {
                Log.Add(ex);
            }
        }

        private void enableAJobToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            this.enableAJobToolStripMenuItem_Click(sender, e);
        }

        private void emailListEditorToolStripMenuItem_Click(object sender, EventArgs e)
        {
            toolStripButtonListEditor_Click(sender, e);
        }

        private void sendGroupEmailToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.toolStripButtonSend_Click(sender, e);
        }

        private void crossReferenceAnEmailAddressToolStripMenuItem_Click(object sender, EventArgs e)
        {
            toolStripButtonCrossReference_Click(sender, e);
        }


        private void clickHereToShowHowToSearchEmailAddressFromAFileToolStripMenuItem_Click(object sender, EventArgs e)
        {
            DemoFile();
        }

        private void DemoFile()
        {
            string copyFilePath = Setting.PathOfDemoData + "\\DemoforTextFile.txt";

            System.Windows.Forms.MessageBox.Show("After click OK button, will search email address from demo file: [" + copyFilePath + "]. When finished, result will be saved into a text file, and open for you", "SydeNo");
            this.ucOutputMessage.DisplayGoodNews("Demo: Search email address from one file for you: " + copyFilePath);
            this.AddSource(copyFilePath);
        }

        private void DemoPDFFile()
        {
            string copyFilePath = Setting.PathOfDemoData + "\\emailaddresstest.pdf";

            System.Windows.Forms.MessageBox.Show("After click OK button, will search email address from demo pdf file: [" + copyFilePath + "]. When finished, result will be saved into a text file, and open for you", "SydeNo");
            this.ucOutputMessage.DisplayGoodNews("Demo: Search email address from one file for you: " + copyFilePath);
            this.AddSource(copyFilePath);
        }

        private void DemoMSOfficeFile()
        {
            string copyFilePath = Setting.PathOfDemoData + "\\emailtest.doc";

            System.Windows.Forms.MessageBox.Show("After click OK button, will search email address from demo MS WORD file: [" + copyFilePath + "]. When finished, result will be saved into a text file, and open for you", "SydeNo");
            this.ucOutputMessage.DisplayGoodNews("Demo: Search email address from one file for you: " + copyFilePath);
            this.AddSource(copyFilePath);
        }

        private void clickHereToShowHowToSearchEamToolStripMenuItem_Click(object sender, EventArgs e)
        {
            System.Windows.Forms.MessageBox.Show("After click OK button, will search email address from demo folder: [" + Setting.PathOfDemoData + "]. When finished, result will be saved into a text file, and open for you", "SydeNo");
            this.ucOutputMessage.DisplayGoodNews("Demo: Search email address from one folder for you: " + Setting.PathOfDemoData);
            this.AddSource(Setting.PathOfDemoData);

        }

        private void commentForFreeLicenseToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                System.Diagnostics.Process.Start("http://www.vendor-site.example/blog/?p=20#respond");
            }
            catch (Exception ex)
            {
                Log.Add(ex);
            }
        }

        /// <summary>
        /// View job item
        /// </summary>
        private void jobItemsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.dataGridViewSource_DoubleClick(sender, e);

        }

        private void jobItemsToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            this.dataGridViewSource_DoubleClick(sender, e);

        }

        private void dataGridViewSource_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // Only column 1, the job name, is written back. Changes to any other column are
                // cancelled below.
                if (e.ColumnIndex == 1)
                {
                    Job theItem = LoadFrom(e.RowIndex);
                    if (theItem == null)
                    {
                        return;
                    }
                    theItem.Name = this.dataGridViewSource.CurrentCell.Value.ToString();
                    theItem.Save();
                    // Refreshed once the edit has ended. The edit that Enter or a click has opened
                    // since, on another row of the job, still holds the old name: it is cancelled,
                    // since rebinding would commit it over the new one.
                    this.BeginInvoke(new MethodInvoker(delegate
                    {
                        this.dataGridViewSource.CancelEdit();
                        this.DisplayJobs();
                    }));
                    return;
                }
                // Together with CellValidating, this makes every column except the name read-only
                // in effect.
                this.dataGridViewSource.CancelEdit();
            }
            catch (Exception ex)
            {
                Log.Add(ex);
            }
        }

        private void dataGridViewSource_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            // Edits outside the name column are cancelled before they are committed.
            if (e.ColumnIndex != 1)
            {
                this.dataGridViewSource.CancelEdit();
            }
        }

        private void clickHereToShowHowToSearchEmailAddressFromOneWebsiteOnlyToolStripMenuItem_Click(object sender, EventArgs e)
        {
            string url = "http://demo-blog.example/";
            // Setting the persisted flag to true means AddWebSource adds the demo site to the
            // white list. The flag stays on after the demo.
            Setting.WebSiteWhiteListOnly=true;

            // MessageBox blocks until OK is pressed, so the search starts only afterwards.
            System.Windows.Forms.MessageBox.Show("After click OK button, will search email address from web site: [" + url + "]. When finished, result will be saved into a text file, and open for you", "SydeNo");
            ucOutputMessage.DisplayGoodNews("Demo: Search email address from one web site for you: " + url);
            this.AddWebSource(url);
        }

        private void newToolStripMenuItem1_Click(object sender, EventArgs e)
        {
        }

        private void optionToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SydeNo.FormOptions theForm = new SydeNo.FormOptions();

            theForm.ShowDialog();
        }

        private void PopulateMenus()
        {
            try
            {
                Group.List();

                this.recentProjectsToolStripMenuItem.DropDownItems.Clear();

                // A new Projects instance replaces the shared one before the menu is rebuilt. Each
                // entry's Path becomes an item text, which the click handler opens as a path.
                Settings.Projects.Instance = new Settings.Projects();
                for (int i = 0; i < Settings.Projects.Instance.CurrentList.Count; i++)
                {
                    this.recentProjectsToolStripMenuItem.DropDownItems.Add(Settings.Projects.Instance.CurrentList[i].Path);
                }
            }
            catch (Exception ex)
            {
                Log.Add(ex);
            }
        }


        void recentProjectsToolStripMenuItem_DropDownItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            OpenProject(e.ClickedItem.Text);
        }


        private void OpenProject(string thePath)
        {
            // The current connection is closed first, then the default project is switched and
            // Program.Reset reloads. The menus are rebuilt so the recent list reflects the change.
            Database.ConnectionBase.Instance.Close();

            Settings.Projects.SetDefaultProject(thePath);
            Program.Reset();
            PopulateMenus();

            this.DisplayJobs();
        }


        void openAExistedProjectToolStripMenuItem_Click(object sender, EventArgs e)
        {
            openFileDialog.InitialDirectory = Settings.List.ProjectLocation;
            openFileDialog.FileName = "";
            openFileDialog.Filter = "project files (*.project)|*.project|All files (*.*)|*.*";
            openFileDialog.Multiselect = false;
            openFileDialog.ShowDialog();
            // After Cancel, FileName stays empty, which fails the existence test, so nothing is
            // opened.
            if( System.IO.File.Exists(openFileDialog.FileName) == false)
            {
                return;
            }

            OpenProject(openFileDialog.FileName);
        }


        void NewProjectToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;

            // Only the file name part of the generated path is used to name the new database.
            string path = Settings.Projects.GenerateProjectFile();
            string fileName = System.IO.Path.GetFileName( path );

            string databaseType = Setting.CurrentDatabaseType.ToString();
            string databaseString = Setting.DatabaseConnectionString;

            // The config path points at the new file before the database settings below are
            // changed.
            Settings.Utility.ConfigFilePath = path;

            switch (databaseType)
            {
                case "Access":

                    try
                    {
                        SydeNo.Database.ConnectionString.Access theDatabase = new SydeNo.Database.ConnectionString.Access(databaseString);
                        // Example: a project file named p.project gives the database file
                        // p.project.prj in ProjectLocation.
                        theDatabase.DatabaseName = Settings.List.ProjectLocation + "\\" + fileName + ".prj";

                        string theConnection = theDatabase.ToString();
                        // The connection string is stored encrypted with Setting.Token, and the
                        // flag marks it as encrypted for readers.
                        theConnection = Common.Security.StringProtector.Encrypt(theConnection, Setting.Token);
                        Setting.DatabaseConnectionString = theConnection;
                        Setting.DatabaseConnectionStringIsEncrypted = true;//the project will check this.

                        // The current Access connection is closed, disposed and cleared.
                        SydeNo.Database.Access.Connection.CurrentInstance.Close();
                        SydeNo.Database.Access.Connection.CurrentInstance.Dispose();

                        SydeNo.Database.Access.Connection.CurrentInstance = null;
                    }
                    catch (Exception ex)
                    {
                        // A failure is logged, and Create below still runs with whatever settings
                        // were written.
                        Log.Add(ex);
                    }
                    break;

                case "SQLServer":
                    // SQL Server projects get their own database, named as the project file, in
                    // the new settings. It is deleted before Create builds it again; the current
                    // project's database stays.
                    SydeNo.Database.ConnectionString.SQLAuthentication theServer = new SydeNo.Database.ConnectionString.SQLAuthentication(databaseString);
                    theServer.DatabaseName = fileName;
                    Setting.CurrentDatabaseType = SydeNo.Database.DatabaseType.SQLServer;
                    Setting.DatabaseConnectionString = Common.Security.StringProtector.Encrypt(theServer.ToString(), Setting.Token);
                    Setting.DatabaseConnectionStringIsEncrypted = true;
                    SydeNo.Database.ConnectionBase.Instance.Delete();
                    break;

                default:
                    break;
            }

            // Runs for every database type, including the default branch, which changes no
            // settings.
            SydeNo.Database.ConnectionBase.Instance.Create();

            // The new project becomes the default only after its database exists. The same
            // reset-and-redraw order as OpenProject follows.
            Settings.Projects.SetDefaultProject(path);
            Program.Reset();
            PopulateMenus();

            this.DisplayJobs();
            this.Cursor = Cursors.Default;
        }

        private void clickToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Searches the PDF demo file the same way DemoFile does the text file.
            DemoPDFFile();

        }

        private void clickHereToShowSearchingEmailAddressFromMSWordFileToolStripMenuItem_Click(object sender, EventArgs e)
        {
            DemoMSOfficeFile();

        }

    }
}
