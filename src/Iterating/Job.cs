using System;
using System.Data;
using SydeNo.Database;

namespace SydeNo.Iterating
{
    /// <summary>
    /// A job: the sources searched together. Status "Enabled" for the one job that the queue works
    /// on, "Disabled" for the others.
    /// </summary>
    public class Job
    {
        public long ID;

        public string Name = "";

        public string Status = "";

        public DateTime TimeCreated;

        /// <summary>
        /// Inserts a new job, or saves the name and status of a stored one.
        /// </summary>
        public void Save()
        {
            if (this.ID == 0)
            {
                this.ID = ConnectionBase.Instance.Insert("JOB", "NAME, STATUS, TIMECREATED", this.Name, this.Status, this.TimeCreated);
                return;
            }
            ConnectionBase.Instance.Execute("UPDATE JOB SET NAME = ?, STATUS = ? WHERE ID = ?", this.Name, this.Status, this.ID);
        }

        /// <summary>
        /// Makes this the one enabled job.
        /// </summary>
        public void Enable()
        {
            ConnectionBase.Instance.Execute("UPDATE JOB SET STATUS = ? WHERE STATUS = ?", "Disabled", "Enabled");
            ConnectionBase.Instance.Execute("UPDATE JOB SET STATUS = ? WHERE ID = ?", "Enabled", this.ID);
            this.Status = "Enabled";
        }

        public static void Delete(long id)
        {
            ConnectionBase.Instance.Execute("DELETE FROM JOBITEM WHERE JOBID = ?", id);
            ConnectionBase.Instance.Execute("DELETE FROM JOB WHERE ID = ?", id);
        }

        /// <summary>
        /// The enabled job; a new project gets a first one.
        /// </summary>
        public static Job GetEnabled()
        {
            Job job = new Job();
            DataTable table = ConnectionBase.Instance.GetTable("SELECT ID, NAME, STATUS, TIMECREATED FROM JOB WHERE STATUS = ? ORDER BY ID", "Enabled");
            if (table.Rows.Count == 0)
            {
                job.Name = "Job " + DateTime.Now.ToString();
                job.TimeCreated = DateTime.Now;
                job.Save();
                job.Enable();
                return job;
            }
            job.ID = Convert.ToInt64(table.Rows[0][0]);
            job.Name = table.Rows[0][1].ToString();
            job.Status = table.Rows[0][2].ToString();
            job.TimeCreated = Convert.ToDateTime(table.Rows[0][3]);
            return job;
        }
    }

    /// <summary>
    /// One source of a job: a file, a folder, a web page or an Outlook profile.
    /// Status: "Waiting", "Processing", "Done".
    /// </summary>
    public class JobItem
    {
        public long ID;

        public long JobID;

        public string Source = "";

        public string ItemType = "";

        public int Depth;

        public static void Delete(long id)
        {
            ConnectionBase.Instance.Execute("DELETE FROM JOBITEM WHERE ID = ?", id);
        }

        public void SetStatus(string status)
        {
            ConnectionBase.Instance.Execute("UPDATE JOBITEM SET STATUS = ? WHERE ID = ?", status, this.ID);
        }
    }
}
