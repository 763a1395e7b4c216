/*
 * Shows a web address in a modal browser window: Display stores it in the static URL, and the Load
 * handler then navigates the browser to it.
 */
using System;
using System.Windows.Forms;

namespace SydeNo
{
    public partial class FormDisplayURL : Form
    {
        public static String URL = "";
        public static void Display(String theAddress)
        {
            FormDisplayURL formDisplayURL = new FormDisplayURL();
            // Set before ShowDialog, since Load reads it.
            URL = theAddress;
            formDisplayURL.ShowDialog();
            formDisplayURL.Dispose();
        }

        public FormDisplayURL()
        {
            InitializeComponent();
        }

        private void FormDisplayURL_Load(object sender, EventArgs e)
        {
            webBrowser.Navigate(URL);
        }

    }
}
