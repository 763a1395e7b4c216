using System;
using System.Windows.Forms;
using SydeNo.Database;

namespace SydeNo.Sources
{
    /// <summary>
    /// The items of one job and their status.
    /// </summary>
    public partial class FormJobItem : Form
    {
        public static long JobID;

        public FormJobItem()
        {
            InitializeComponent();
        }

        private void FormJobItem_Load(object sender, EventArgs e)
        {
            this.Text = "Job items of job " + JobID;
            this.dataGridViewItem.DataSource = ConnectionBase.Instance.GetTable(
                "SELECT ID, ITEMTYPE, SOURCE, STATUS, DEPTH, TIMECREATED FROM JOBITEM WHERE JOBID = ? ORDER BY ID", JobID);
        }
    }
}
