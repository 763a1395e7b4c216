/*
 * Turns search keywords into a Google search address, stored in the static GoogleSearchString.
 * Submitting by button or Enter also turns Setting.WebSiteWhiteListOnly off and closes the window.
 */
using System;
using System.Windows.Forms;
using SydeNo.Messages.Web;

namespace SydeNo
{
    public partial class FormGoogle : Form
    {
        public static string GoogleSearchString = "";
        public FormGoogle()
        {
            InitializeComponent();
        }

        private void buttonGoogle_Click(object sender, EventArgs e)
        {
            // Blank or whitespace-only keywords keep the form open and GoogleSearchString
            // unchanged.
            if(textBoxKeywords.Text.Trim() == "")
                return;
            textBoxURL.Text = URL.GenerateGoogleBy(textBoxGoogleURL.Text, textBoxLanguage.Text, textBoxKeywords.Text);
            GoogleSearchString = textBoxURL.Text;
            this.checkBoxRoaming.Checked = true;
            Setting.WebSiteWhiteListOnly = false;
            this.Close();
        }

        private void textBoxKeywords_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter submits like the OK button; the handler never reads its EventArgs.
            if (e.KeyChar == '\r')
                this.buttonGoogle_Click(sender, null);
        }

        private void checkBoxRoaming_CheckedChanged(object sender, EventArgs e)
        {
            // Unchecking fires this, which re-checks the box; that second call changes nothing, so
            // the box always ends checked.
            this.checkBoxRoaming.Checked = true;
            Setting.WebSiteWhiteListOnly = false;
        }

        private void FormGoogle_Load(object sender, EventArgs e)
        {
            // Shows the setting without the handler, which would turn white-list only off.
            this.checkBoxRoaming.CheckedChanged -= this.checkBoxRoaming_CheckedChanged;
            checkBoxRoaming.Checked = !Setting.WebSiteWhiteListOnly;
            this.checkBoxRoaming.CheckedChanged += this.checkBoxRoaming_CheckedChanged;
        }
    }
}
