using System;
using System.Data;
using System.IO;
using SydeNo.Database;
using SydeNo.Messages;
using SydeNo.Messages.Web;

namespace SydeNo.Iterating
{
    /// <summary>
    /// The waiting items of the current job, kept in the project database.
    /// </summary>
    public class Queue
    {
        public static Queue Instance;

        public static bool SettingWebSiteWhiteListOnly;

        public Job CurrentJob;

        public List CurrentWhiteList = new List();

        private object locker = new object();

        public Queue()
        {
            this.CurrentJob = Job.GetEnabled();
        }

        /// <summary>
        /// The number of waiting items of the current job.
        /// </summary>
        public int Count
        {
            get
            {
                return Convert.ToInt32(ConnectionBase.Instance.GetValue("SELECT COUNT(*) FROM JOBITEM WHERE JOBID = ? AND STATUS = ?", this.CurrentJob.ID, "Waiting"));
            }
        }

        /// <summary>
        /// Queues a file or a folder; "" when done, else why not.
        /// </summary>
        public string EnQueueFileOrDirectory(string path)
        {
            if (!FileBase.IsValidFileOrDirectory(path))
            {
                return "Can not find file or folder: [" + path + "]";
            }
            this.Add(path, Directory.Exists(path) ? "Directory" : "File", 0);
            return "";
        }

        /// <summary>
        /// Queues a web page found depth links away from the URL the user gave. A page that is not a
        /// valid URL, holds a black word, is off the white list while the search keeps to it, or is
        /// in the job already, is left out.
        /// </summary>
        public void EnQueueURL(string url, int depth)
        {
            if (!URL.IsValidURL(url) || BlackKeyWordList.Instance.IsBlack(url))
            {
                return;
            }
            if (SettingWebSiteWhiteListOnly && !this.CurrentWhiteList.Contains(url))
            {
                return;
            }
            lock (this.locker)
            {
                object count = ConnectionBase.Instance.GetValue("SELECT COUNT(*) FROM JOBITEM WHERE JOBID = ? AND SOURCE = ?", this.CurrentJob.ID, url);
                if (Convert.ToInt64(count) == 0)
                {
                    this.Add(url, "URL", depth);
                }
            }
        }

        public void EnQueueProfile(string profile)
        {
            this.Add(profile, "Profile", 0);
        }

        private void Add(string source, string type, int depth)
        {
            ConnectionBase.Instance.Insert("JOBITEM", "JOBID, SOURCE, ITEMTYPE, DEPTH, STATUS, TIMECREATED",
                this.CurrentJob.ID, source, type, depth, "Waiting", DateTime.Now);
        }

        /// <summary>
        /// The first waiting item of the current job, now "Processing"; null when none waits.
        /// </summary>
        public JobItem DeQueue()
        {
            lock (this.locker)
            {
                object id = ConnectionBase.Instance.GetValue("SELECT MIN(ID) FROM JOBITEM WHERE JOBID = ? AND STATUS = ?", this.CurrentJob.ID, "Waiting");
                if (id == null || id == DBNull.Value)
                {
                    return null;
                }
                DataRow row = ConnectionBase.Instance.GetTable("SELECT ID, JOBID, SOURCE, ITEMTYPE, DEPTH FROM JOBITEM WHERE ID = ?", id).Rows[0];
                JobItem item = new JobItem();
                item.ID = Convert.ToInt64(row[0]);
                item.JobID = Convert.ToInt64(row[1]);
                item.Source = row[2].ToString();
                item.ItemType = row[3].ToString();
                item.Depth = Convert.ToInt32(row[4]);
                item.SetStatus("Processing");
                return item;
            }
        }
    }
}
