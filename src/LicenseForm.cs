/*
 * Shows the current licence and installs a new one. On load, ShowLicense fills the top label with
 * the licence type, a "(not valid)" mark when IsValid fails, and the computer unique ID. The
 * install button lets the user pick a file, and Install copies it over the licence file, reloads
 * CurrentLicense and refreshes the same label. Any failure in copying or loading is written
 * through Log.Add and shown in labelResult.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace SydeNo
{
    /// <summary>
    /// Installs a licence file: it is copied to the licence path and the licence is loaded again.
    /// </summary>
    public partial class LicenseForm : Form
    {
        public LicenseForm()
        {
            InitializeComponent();
        }

        private void LicenseForm_Load(object sender, EventArgs e)
        {
            this.ShowLicense();
        }

        private void buttonInstall_Click(object sender, EventArgs e)
        {
            // The name is cleared first, so a cancelled dialog leaves "" and File.Exists stops the
            // install instead of reusing the previous pick.
            this.openFileDialog.FileName = "";
            this.openFileDialog.ShowDialog();
            if (!File.Exists(this.openFileDialog.FileName))
            {
                return;
            }
            this.Install(this.openFileDialog.FileName);
        }

        private void Install(string file)
        {
            try
            {
                Common.License.Base license = Common.License.Base.CurrentLicense;
                // The target is built by plain string concatenation of Path and FileName, and an
                // existing licence file is overwritten.
                File.Copy(file, license.Path + Common.License.Base.FileName, true);
                // Reloading before ShowLicense and IsValid makes both read the newly copied file
                // rather than the old licence.
                license.Load();
                this.ShowLicense();
                if (!license.IsValid())
                {
                    this.labelResult.Text = "This license is not valid. The program stays a trial version.";
                    return;
                }
                this.labelResult.Text = "The license is installed. Please restart the program.";
            }
            catch (Exception ex)
            {
                Log.Add(ex);
                this.labelResult.Text = "Can not install the license: " + ex.Message;
            }
        }

        private void ShowLicense()
        {
            Common.License.Base license = Common.License.Base.CurrentLicense;
            this.labelLicense.Text = "License: " + license.LicenseType + (license.IsValid() ? "" : " (not valid)")
                + "\r\nComputer unique ID: " + Common.License.UniqueID.GetCPUID();
        }
    }
}
