/*
 * Collects messages from the items of a job queue on background threads. Start launches the
 * threads, each looping in Collect: it takes a JobItem from Queue.Instance, turns its file, folder
 * tree, web page or Outlook profile into messages, and passes each through Search, which loads new
 * ones and hands every one to Met. Met reports them one at a time under messageLocker, and Fail
 * counts, logs and reports each error. Stop only sets a flag; the last thread to exit marks the
 * manager Stopped and raises AfterStopped. Instance has no initializer, so a caller must assign
 * it.
 */
using System;
using System.IO;
using System.Threading;
using Microsoft.Office.Interop.Outlook;
using SydeNo.Messages;
using SydeNo.Messages.Web;

namespace SydeNo.Iterating
{
    /// <summary>
    /// Runs the waiting items of Queue.Instance in up to MaximumCollectorNumber threads and reports
    /// each message met, one at a time, until the queue is done or Stop is called.
    /// </summary>
    public class CollectorManager
    {
        public enum ManagerStatus
        {
            Stopped,
            Running
        }

        public delegate void Stopped(string theResult);

        public delegate void MetOneMessage(MessageBase oneMessage);

        public delegate void Error(string theError);

        /// <summary>
        /// Raised on the last collector thread, not on the thread that called Start or Stop.
        /// </summary>
        public event Stopped AfterStopped;

        /// <summary>
        /// Handlers run under messageLocker, so they are never called at the same time, and an
        /// exception from one counts as a save error.
        /// </summary>
        public event MetOneMessage AfterMetOneMessage;

        /// <summary>
        /// Raised from any collector thread, possibly from two at once, since Fail takes no lock.
        /// </summary>
        public event Error AfterGotOneError;

        public static CollectorManager Instance;

        /// <summary>
        /// Read at Start only; values below 1 give one thread.
        /// </summary>
        public static int MaximumCollectorNumber = 1;

        public ManagerStatus Status = ManagerStatus.Stopped;

        /// <summary>
        /// Set by Stop and cleared by Start; threads check it between items, directory files and
        /// mails.
        /// </summary>
        private bool stopping;

        /// <summary>
        /// Threads not yet finished; the one that brings it to zero ends the run.
        /// </summary>
        private int running;

        /// <summary>
        /// Items being collected right now; while it is above zero an idle thread waits instead of
        /// quitting, since a page in progress may queue more links.
        /// </summary>
        private int busy;

        private int messageNumber;

        private int errorNumber;

        private DateTime startTime = DateTime.Now;

        private DateTime stopTime = DateTime.Now;

        /// <summary>
        /// Guards Start and Met, so counters are not reset while a message is being reported.
        /// </summary>
        private object messageLocker = new object();

        public void Start()
        {
            lock (this.messageLocker)
            {
                // A second Start while running does nothing, so threads are never doubled.
                if (this.Status == ManagerStatus.Running)
                {
                    return;
                }
                this.Status = ManagerStatus.Running;
                this.stopping = false;
                this.messageNumber = 0;
                this.errorNumber = 0;
                this.startTime = DateTime.Now;
                int collectors = Math.Max(1, MaximumCollectorNumber);
                // Set before any thread starts, so a thread that finds the queue empty at once
                // cannot bring it to zero while others are still being launched.
                this.running = collectors;
                for (int i = 0; i < collectors; i++)
                {
                    Thread thread = new Thread(this.Collect);
                    thread.IsBackground = true;
                    thread.Start();
                }
            }
        }

        /// <summary>
        /// Asks the collectors to stop after the message at hand; AfterStopped tells when they have.
        /// </summary>
        public void Stop()
        {
            // Does not wait: Status stays Running until the last thread leaves its loop, and an
            // item cut short is marked "Waiting" rather than given its result.
            this.stopping = true;
        }

        /// <summary>
        /// Messages a minute over the last run.
        /// </summary>
        public string CollectingSpeed
        {
            get
            {
                DateTime end = this.Status == ManagerStatus.Running ? DateTime.Now : this.stopTime;
                // At least one second, so the rate never divides by zero: 30 messages in 20
                // seconds gives 1/3 minute and 90.0 a minute.
                double minutes = Math.Max((end - this.startTime).TotalMinutes, 1.0 / 60);
                return String.Format("Collecting speed: {0:0.0} messages a minute ({1} messages in {2:0} seconds)",
                    this.messageNumber / minutes, this.messageNumber, minutes * 60);
            }
        }

        public string RunningStatus()
        {
            return String.Format("{0}: {1} collector(s) running, {2} messages, {3} errors, {4} waiting in [{5}]",
                this.Status, this.running, this.messageNumber, this.errorNumber, Queue.Instance.Count, Queue.Instance.CurrentJob.Name);
        }

        public override string ToString()
        {
            return String.Format("Job: [{0}]  Status: {1}  Messages: {2}  Errors: {3}",
                Queue.Instance.CurrentJob.Name, this.Status, this.messageNumber, this.errorNumber);
        }

        private void Collect()
        {
            while (!this.stopping)
            {
                JobItem item = null;
                try
                {
                    item = Queue.Instance.DeQueue();
                }
                catch (System.Exception ex)
                {
                    // A queue that cannot be read ends only this thread; the others go on.
                    this.Fail("Can not read the queue: " + ex.Message);
                    break;
                }
                if (item == null)
                {
                    // An empty queue ends the thread only when no item is being collected;
                    // otherwise it polls again after 100 ms.
                    if (this.busy == 0)
                    {
                        break;
                    }
                    Thread.Sleep(100);
                    continue;
                }
                Interlocked.Increment(ref this.busy);
                try
                {
                    string status = this.Collect(item);
                    item.SetStatus(this.stopping ? "Waiting" : status);
                }
                catch (System.Exception ex)
                {
                    // A failure of the whole item marks it "Error", and the thread goes on to the
                    // next one.
                    this.Fail("Can not search [" + item.Source + "]: " + ex.Message);
                    item.SetStatus("Error");
                }
                Interlocked.Decrement(ref this.busy);
            }
            if (Interlocked.Decrement(ref this.running) > 0)
            {
                return;
            }
            this.stopTime = DateTime.Now;
            this.Status = ManagerStatus.Stopped;
            // Handler exceptions are logged, not rethrown, because an unhandled exception on this
            // thread would end the process.
            try
            {
                if (this.AfterStopped != null)
                {
                    this.AfterStopped(String.Format("Stopped: {0} messages, {1} errors.", this.messageNumber, this.errorNumber));
                }
            }
            catch (System.Exception ex)
            {
                Log.Add("After stopped", ex);
            }
        }

        /// <summary>
        /// Searches the item; returns its new status, "Done", or "Error" for a page that did not come.
        /// </summary>
        private string Collect(JobItem item)
        {
            // An ItemType not listed does no work and still returns "Done"; only a URL can return
            // "Error", and file or mail failures leave the item "Done".
            switch (item.ItemType)
            {
                case "File":
                    this.CollectFile(item.Source, item);
                    break;
                case "Directory":
                    // Walks every file of the whole subtree; Stop ends the walk between files.
                    foreach (string file in Directory.GetFiles(item.Source, "*", SearchOption.AllDirectories))
                    {
                        if (this.stopping)
                        {
                            break;
                        }
                        this.CollectFile(file, item);
                    }
                    break;
                case "URL":
                    return this.CollectPage(item);
                case "Profile":
                    this.CollectProfile(item);
                    break;
            }
            return "Done";
        }

        private void CollectFile(string path, JobItem item)
        {
            FileBase file = FileBase.Open(path);
            if (file == null)
            {
                // A file that FileBase.Open does not return is skipped, neither counted nor
                // reported.
                return;
            }
            file.JobItemID = item.ID;
            this.Search(file, file.Load, "Can not read");
        }

        /// <summary>
        /// Loads the message (a file, a page or a mail) unless its source was searched before ("Existed"); a load that fails
        /// makes it "Error". The message is reported either way.
        /// </summary>
        private void Search(MessageBase message, Action load, string failure)
        {
            // A source searched before is not loaded again but is still reported and counted,
            // marked "Existed".
            if (MessageBase.Exists(message.SourcePath))
            {
                message.Status = "Existed";
            }
            else
            {
                try
                {
                    load();
                }
                catch (System.Exception ex)
                {
                    message.Status = "Error";
                    this.Fail(failure + " [" + message.SourcePath + "]: " + ex.Message);
                }
            }
            this.Met(message);
        }

        /// <summary>
        /// Searches a page and queues the links on it that have not been searched.
        /// </summary>
        private string CollectPage(JobItem item)
        {
            WebPage page = new WebPage(item.Source);
            page.JobItemID = item.ID;
            this.Search(page, page.Load, "Can not download");
            // Links already searched are not queued; each new link gets one more depth than this
            // page.
            foreach (string link in page.Links)
            {
                if (!MessageBase.Exists(link))
                {
                    Queue.Instance.EnQueueURL(link, item.Depth + 1);
                }
            }
            return page.Status == "Error" ? "Error" : "Done";
        }

        /// <summary>
        /// Searches every mail in every folder of an Outlook profile.
        /// </summary>
        private void CollectProfile(JobItem item)
        {
            Application outlook = new Application();
            NameSpace session = outlook.GetNamespace("MAPI");
            // Logs on to the named profile without a dialog and in a new session; the finally
            // below logs off even when a folder walk throws.
            session.Logon(item.Source, "", false, true);
            try
            {
                foreach (MAPIFolder folder in session.Folders)
                {
                    this.CollectFolder(folder, item);
                }
            }
            finally
            {
                session.Logoff();
            }
        }

        private void CollectFolder(MAPIFolder folder, JobItem item)
        {
            foreach (object entry in folder.Items)
            {
                MailItem mail = entry as MailItem;
                // Once stopping is set each folder returns at its next entry, so the walk unwinds
                // without reading more mails.
                if (this.stopping)
                {
                    return;
                }
                if (mail == null)
                {
                    continue;
                }
                EMAIL message = new EMAIL();
                message.JobItemID = item.ID;
                // Profile name and EntryID together give each mail its own source path, which
                // Search uses to find mails seen before.
                message.SourcePath = "Outlook:" + item.Source + ":" + mail.EntryID;
                message.Subject = mail.Subject ?? "";
                message.Sender = mail.SenderEmailAddress ?? "";
                message.Body = mail.Body ?? "";
                this.Search(message, delegate
                {
                    // The address lists are built only for new mails, in the order From, To, CC,
                    // then addresses found in the body.
                    message.Addresses = EmailAddress.GetBy(message.Sender, "From");
                    message.Addresses.AddRange(EmailAddress.GetBy(mail.To, "To"));
                    message.Addresses.AddRange(EmailAddress.GetBy(mail.CC, "CC"));
                    message.Addresses.AddRange(EmailAddress.GetBy(message.Body, "Body"));
                }, "Can not read");
            }
            foreach (MAPIFolder child in folder.Folders)
            {
                this.CollectFolder(child, item);
            }
        }

        private void Met(MessageBase message)
        {
            lock (this.messageLocker)
            {
                this.messageNumber++;
                try
                {
                    if (this.AfterMetOneMessage != null)
                    {
                        this.AfterMetOneMessage(message);
                    }
                }
                catch (System.Exception ex)
                {
                    this.Fail("Can not save [" + message.SourcePath + "]: " + ex.Message);
                }
            }
        }

        private void Fail(string error)
        {
            // Interlocked because Fail runs on several threads, some of them outside
            // messageLocker.
            Interlocked.Increment(ref this.errorNumber);
            Log.Add(error);
            if (this.AfterGotOneError != null)
            {
                this.AfterGotOneError(error);
            }
        }
    }
}
