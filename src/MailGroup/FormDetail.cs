/*
 * Looks up one address: the messages it was found in fill the grid, and the groups holding it fill
 * the list box. A short line then reports both counts.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace SydeNo.MailGroup
{
    /// <summary>
    /// Cross references for one email: every message and source it was found in, and every group
    /// that holds it.
    /// </summary>
    public partial class FormDetail : Form
    {
        public FormDetail()
        {
            InitializeComponent();
        }

        private void buttonSearch_Click(object sender, EventArgs e)
        {
            string address = this.textBoxAddress.Text.Trim().ToLowerInvariant();
            if (address == "")
            {
                return;
            }
            DataTable messages = Database.EmailAddress.Instance.GetMessagesBy(address);
            DataTable groups = Database.EMailGroup.GetGroupsBy(address);
            this.dataGridViewMessage.DataSource = messages;
            this.listBoxGroup.DataSource = groups;
            // With 3 message rows and 2 group rows the label reads "found 3 time(s) and is in 2
            // group(s)". Only when both tables are empty does it say the address was never
            // collected.
            if (messages.Rows.Count == 0 && groups.Rows.Count == 0)
            {
                this.labelResult.Text = "[" + address + "] has never been collected.";
                return;
            }
            this.labelResult.Text = String.Format("[{0}] was found {1} time(s) and is in {2} group(s).", address, messages.Rows.Count, groups.Rows.Count);
        }
    }
}
