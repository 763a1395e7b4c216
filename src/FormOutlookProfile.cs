/*
 * Dialog that lists the folder names under the Outlook profiles path and hands the choice back
 * through the static SelectedProfile, since the form returns no value of its own.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace SydeNo
{
    /// <summary>
    /// Lists the Outlook profiles of this computer; SelectedProfile is "" when cancelled.
    /// </summary>
    public partial class FormOutlookProfile : Form
    {
        public static string SelectedProfile = "";

        public FormOutlookProfile()
        {
            InitializeComponent();
            // The static value outlives each dialog, so it is cleared here; closing the window
            // without a button then also leaves "".
            SelectedProfile = "";
        }

        private void FormOutlookProfile_Load(object sender, EventArgs e)
        {
            string path = Microsoft.Office.Interop.Outlook.Application.ProfilesPath;
            if (!Directory.Exists(path))
            {
                // A missing profiles folder leaves the list empty, and OK then yields "".
                return;
            }
            foreach (string profile in Directory.GetDirectories(path))
            {
                this.listBoxProfile.Items.Add(Path.GetFileName(profile));
            }
            if (this.listBoxProfile.Items.Count > 0)
            {
                // Preselecting the first profile lets Enter or OK accept it at once.
                this.listBoxProfile.SelectedIndex = 0;
            }
        }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            SelectedProfile = this.listBoxProfile.SelectedItem == null ? "" : this.listBoxProfile.SelectedItem.ToString();
            this.Close();
        }

        private void buttonCancel_Click(object sender, EventArgs e)
        {
            SelectedProfile = "";
            this.Close();
        }
    }
}
