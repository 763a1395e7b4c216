using System;
using System.Windows.Forms;

namespace SydeNo
{
    /// <summary>
    /// Asks for the address of a web site; SelectedURL is "" when cancelled.
    /// </summary>
    public partial class FormURL : Form
    {
        public static string SelectedURL = "";

        public FormURL()
        {
            InitializeComponent();
            SelectedURL = "";
        }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            SelectedURL = this.textBoxURL.Text.Trim();
            this.Close();
        }

        private void buttonCancel_Click(object sender, EventArgs e)
        {
            SelectedURL = "";
            this.Close();
        }
    }
}
