/*
 * Drives the mail-list editor and the cross-reference window, both opened from Main's toolbar.
 * Opened invokes a Main handler and then looks for the new form in Application.OpenForms. That
 * search only works because the handler returns while its form stays open. Groups are prepared
 * with Group.CopyInto and checked through Group.Addresses and Group.ID, where an ID of 0 is
 * treated as a missing group. Rows.Cast turns a table's first column into strings for comparison.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Windows.Forms;
using SydeNo.MailGroup;
using Xunit;

namespace SydeNo.Tests
{
    public class MailGroupTests
    {
        /// <summary>
        /// Returns the first open form of type T, and throws if the handler opened none.
        /// </summary>
        private static T Opened<T>(Main main, string handler) where T : Form
        {
            App.Call(main, handler, null, EventArgs.Empty);
            foreach (Form form in Application.OpenForms)
            {
                if (form is T)
                {
                    return (T)form;
                }
            }
            throw new InvalidOperationException(typeof(T).Name + " is not open");
        }

        /// <summary>
        /// PerformClick raises the button's Click event, which runs the same handler a user click
        /// would.
        /// </summary>
        private static void Click(Form form, string button)
        {
            ((Button)form.Controls[button]).PerformClick();
        }

        [Fact]
        public void ListEditorCopiesMergesSplitsAndDeletes()
        {
            using (Main main = CollectingTests.OpenMain())
            {
                foreach (string address in new string[] { "a@c.example", "b@c.example", "c@c.example", "d@c.example", "e@c.example" })
                {
                    Group.CopyInto(address, "Customers");
                }
                // One address is shared with Customers and one is only in Friends, so the merge
                // below must not repeat the shared address.
                Group.CopyInto("b@c.example", "Friends");
                Group.CopyInto("f@c.example", "Friends");
                // With 2 addresses per group, splitting the five-member group gives parts of 2, 2
                // and 1, named with the suffixes 1 to 3.
                Setting.NumberPerGroupForSplitting = 2;
                using (FormMailList form = Opened<FormMailList>(main, "toolStripButtonListEditor_Click"))
                {
                    ComboBox group = (ComboBox)form.Controls["comboBoxGroup"];
                    ComboBox target = (ComboBox)form.Controls["comboBoxTarget"];
                    ListBox addresses = (ListBox)form.Controls["listBoxAddress"];
                    group.SelectedItem = "Customers";
                    Assert.Equal(5, addresses.Items.Count);
                    addresses.SelectedIndices.Add(0);
                    addresses.SelectedIndices.Add(1);
                    target.Text = "Copied";
                    // Copy takes only the two selected rows and puts them into the group named in
                    // the target box.
                    Click(form, "buttonCopy");
                    Assert.Equal(new List<string> { "a@c.example", "b@c.example" }, Group.Addresses("Copied"));

                    group.SelectedItem = "Friends";
                    target.Text = "Copied";
                    Click(form, "buttonMerge");
                    // The merge yields the union of three addresses and removes Friends, whose ID
                    // drops to 0.
                    Assert.Equal(new List<string> { "a@c.example", "b@c.example", "f@c.example" }, Group.Addresses("Copied"));
                    Assert.Equal(0, Group.ID("Friends"));

                    group.SelectedItem = "Customers";
                    Click(form, "buttonSplit");
                    Assert.Equal(new int[] { 2, 2, 1 }, new int[] { Group.Addresses("Customers 1").Count, Group.Addresses("Customers 2").Count, Group.Addresses("Customers 3").Count });

                    // The split leaves the source group whole, so index 4 still exists. Deleting
                    // it leaves 4 addresses.
                    addresses.SelectedIndices.Add(4);
                    Click(form, "buttonDeleteAddress");
                    Assert.Equal(4, Group.Addresses("Customers").Count);

                    group.SelectedItem = "Customers 3";
                    Click(form, "buttonDeleteGroup");
                    Assert.Equal(0, Group.ID("Customers 3"));
                    // Once the group is gone its ID is 0, and a second Group.Delete returns false.
                    Assert.False(Group.Delete("Customers 3"));
                }
                App.Call(main, "refreshMainWindowToolStripMenuItem_Click", null, EventArgs.Empty);
                // After the refresh, the split groups must still be listed.
                Assert.Contains("Customers 2", Group.List().Rows.Cast());
            }
        }

        [Fact]
        public void CrossReferenceShowsWhereAnAddressWasFoundAndItsGroups()
        {
            string file = Path.Combine(Path.GetTempPath(), "cross " + Guid.NewGuid() + ".txt");
            // The file holds one address twice in different case. The search below must count both
            // and must match a query typed with other case and surrounding spaces.
            File.WriteAllText(file, "x@ref.example and again X@ref.example");
            using (Main main = CollectingTests.OpenMain())
            {
                CollectingTests.RunToEnd(main, () => App.Call(main, "AddSource", file));
                Group.CopyInto("x@ref.example", "BlackList");
                using (FormDetail form = Opened<FormDetail>(main, "toolStripButtonCrossReference_Click"))
                {
                    form.Controls["textBoxAddress"].Text = " X@Ref.example ";
                    Click(form, "buttonSearch");
                    DataGridView messages = (DataGridView)form.Controls["dataGridViewMessage"];
                    // There are two message rows, and the first cell of each holds the source file
                    // path.
                    Assert.Equal(2, messages.Rows.Count);
                    Assert.Equal(file, messages.Rows[0].Cells[0].Value);
                    // The collected address is expected in the group named by Main.ExportGroupName
                    // and then in BlackList, in that order.
                    Assert.Equal(new string[] { Main.ExportGroupName, "BlackList" }, ((DataTable)((ListBox)form.Controls["listBoxGroup"]).DataSource).Rows.Cast());
                    Assert.Equal("[x@ref.example] was found 2 time(s) and is in 2 group(s).", form.Controls["labelResult"].Text);

                    form.Controls["textBoxAddress"].Text = "nobody@ref.example";
                    Click(form, "buttonSearch");
                    Assert.Equal("[nobody@ref.example] has never been collected.", form.Controls["labelResult"].Text);
                    form.Controls["textBoxAddress"].Text = "  ";
                    Click(form, "buttonSearch");
                    // A blank query keeps the previous result in the label instead of searching.
                    Assert.Equal("[nobody@ref.example] has never been collected.", form.Controls["labelResult"].Text);
                }
            }
        }
    }

    internal static class Rows
    {
        /// <summary>
        /// The first column of each row.
        /// </summary>
        public static string[] Cast(this DataRowCollection rows)
        {
            // An empty collection gives an empty array, and values follow row order.
            string[] values = new string[rows.Count];
            for (int i = 0; i < values.Length; i++)
            {
                values[i] = rows[i][0].ToString();
            }
            return values;
        }
    }
}
