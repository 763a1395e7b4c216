/*
 * Group names from Group.List fill both the source and target combo boxes, and the chosen group's
 * addresses fill the multi-select list box. Each edit button calls one Group method and then Done,
 * which rebuilds both combos and the address list through ShowGroups and ShowAddresses before
 * writing the result text. Copy, copy-group and merge first ask Target for a destination, and they
 * do nothing when it returns "". Split uses the group size from
 * Setting.NumberPerGroupForSplitting.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace SydeNo.MailGroup
{
    /// <summary>
    /// The Email List Editor: copies, deletes, merges and splits the groups of addresses.
    /// </summary>
    public partial class FormMailList : Form
    {
        public FormMailList()
        {
            InitializeComponent();
        }

        private void FormMailList_Load(object sender, EventArgs e)
        {
            this.ShowGroups();
        }

        /// <summary>
        /// Lists the groups again, keeping the chosen one when it is still there.
        /// </summary>
        private void ShowGroups()
        {
            // The chosen name is saved before Items.Clear, because clearing the items drops the
            // current selection.
            string group = this.comboBoxGroup.Text;
            this.comboBoxGroup.Items.Clear();
            this.comboBoxTarget.Items.Clear();
            foreach (DataRow row in Group.List().Rows)
            {
                this.comboBoxGroup.Items.Add(row[0].ToString());
                this.comboBoxTarget.Items.Add(row[0].ToString());
            }
            // A name that is no longer listed, for example after a delete, leaves SelectedIndex at
            // -1, so the first group is chosen instead. With no groups at all, the index stays at
            // -1.
            this.comboBoxGroup.SelectedItem = group;
            if (this.comboBoxGroup.SelectedIndex < 0 && this.comboBoxGroup.Items.Count > 0)
            {
                this.comboBoxGroup.SelectedIndex = 0;
            }
            this.ShowAddresses();
        }

        private void ShowAddresses()
        {
            this.listBoxAddress.Items.Clear();
            foreach (string address in Group.Addresses(this.comboBoxGroup.Text))
            {
                this.listBoxAddress.Items.Add(address);
            }
            // The count comes from the rebuilt list, so 12 addresses give "12 email address(es)".
            this.labelCount.Text = this.listBoxAddress.Items.Count + " email address(es)";
        }

        private void comboBoxGroup_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.ShowAddresses();
        }

        /// <summary>
        /// The group to copy or merge into, "" after telling the user when none is given or it is
        /// the chosen group itself.
        /// </summary>
        private string Target()
        {
            string target = this.comboBoxTarget.Text.Trim();
            // The comparison is exact and case-sensitive after trimming, so "News" and "news"
            // count as different groups.
            if (target == "" || target == this.comboBoxGroup.Text)
            {
                this.labelResult.Text = "Please choose or type another group.";
                return "";
            }
            return target;
        }

        private void Done(string text)
        {
            this.ShowGroups();
            this.labelResult.Text = text;
        }

        private void buttonCopy_Click(object sender, EventArgs e)
        {
            string target = this.Target();
            if (target == "")
            {
                return;
            }
            foreach (string address in this.listBoxAddress.SelectedItems)
            {
                Group.CopyInto(address, target);
            }
            // The count is read before Done runs, because ShowGroups clears and refills the list
            // box and so loses the selection.
            this.Done(this.listBoxAddress.SelectedItems.Count + " email address(es) copied into [" + target + "]");
        }

        private void buttonCopyGroup_Click(object sender, EventArgs e)
        {
            string target = this.Target();
            if (target == "")
            {
                return;
            }
            Group.Copy(this.comboBoxGroup.Text, target);
            this.Done("Group [" + this.comboBoxGroup.Text + "] copied into [" + target + "]");
        }

        private void buttonMerge_Click(object sender, EventArgs e)
        {
            string target = this.Target();
            if (target == "")
            {
                return;
            }
            string group = this.comboBoxGroup.Text;
            Group.Merge(group, target);
            // Setting the source combo to the target first makes ShowGroups keep the target
            // selected after the refresh.
            this.comboBoxGroup.Text = target;
            this.Done("Group [" + group + "] merged into [" + target + "]");
        }

        private void buttonSplit_Click(object sender, EventArgs e)
        {
            List<string> names = Group.Split(this.comboBoxGroup.Text, Setting.NumberPerGroupForSplitting);
            // The message shows how many names Split returned, together with the configured group
            // size.
            this.Done("Group [" + this.comboBoxGroup.Text + "] split into " + names.Count + " group(s) of " + Setting.NumberPerGroupForSplitting + " email address(es)");
        }

        private void buttonDeleteAddress_Click(object sender, EventArgs e)
        {
            foreach (string address in this.listBoxAddress.SelectedItems)
            {
                Group.Remove(address, this.comboBoxGroup.Text);
            }
            // As with copying, the selection count is taken before the refresh clears it.
            this.Done(this.listBoxAddress.SelectedItems.Count + " email address(es) deleted from [" + this.comboBoxGroup.Text + "]");
        }

        private void buttonDeleteGroup_Click(object sender, EventArgs e)
        {
            string group = this.comboBoxGroup.Text;
            // When Delete returns false, the label says there is no such group. Either way the
            // lists are rebuilt, and ShowGroups falls back to the first group when the old name is
            // gone.
            this.Done(Group.Delete(group) ? "Group [" + group + "] deleted" : "There is no group [" + group + "]");
        }
    }
}
