using System;
using System.Data;

namespace SydeNo.Database
{
    public class Job
    {
        /// <summary>
        /// The job grid: a row for each job, then a row for each of its items. Columns: job id, job
        /// name, job status, item id ("" on the job's own row), type, source, item status or the time
        /// the job was created, depth. Only the name can be edited.
        /// </summary>
        public static DataTable ShowList()
        {
            ConnectionBase database = ConnectionBase.Instance;
            DataTable list = new DataTable();
            foreach (string column in new string[] { "Job ID", "Job Name", "Job Status", "Item ID", "Type", "Source", "Item Status", "Depth" })
            {
                list.Columns.Add(column);
            }
            for (int i = 0; i < list.Columns.Count; i++)
            {
                list.Columns[i].ReadOnly = i != 1;
            }
            foreach (DataRow job in database.GetTable("SELECT ID, NAME, STATUS, TIMECREATED FROM JOB ORDER BY ID").Rows)
            {
                list.Rows.Add(job[0], job[1], job[2], "", "", "", job[3], "");
                foreach (DataRow item in database.GetTable("SELECT ID, ITEMTYPE, SOURCE, STATUS, DEPTH FROM JOBITEM WHERE JOBID = ? ORDER BY ID", job[0]).Rows)
                {
                    list.Rows.Add(job[0], job[1], job[2], item[0], item[1], item[2], item[3], item[4]);
                }
            }
            return list;
        }
    }
}
