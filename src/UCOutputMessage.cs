using System;
using System.Drawing;
using System.Windows.Forms;

namespace SydeNo
{
    /// <summary>
    /// The output panel: a line for each message, green for good news and red for errors. It may be
    /// called from any thread.
    /// </summary>
    public partial class UCOutputMessage : UserControl
    {
        private delegate void DisplayHandler(string text, bool isGoodNews);

        public UCOutputMessage()
        {
            InitializeComponent();
        }

        public void Display(string text, bool isGoodNews)
        {
            if (this.InvokeRequired)
            {
                this.BeginInvoke(new DisplayHandler(this.Display), text, isGoodNews);
                return;
            }
            this.richTextBoxMessage.SelectionStart = this.richTextBoxMessage.TextLength;
            this.richTextBoxMessage.SelectionColor = isGoodNews ? Color.DarkGreen : Color.Red;
            this.richTextBoxMessage.AppendText(DateTime.Now.ToString("HH:mm:ss") + "  " + text + "\n");
            this.richTextBoxMessage.ScrollToCaret();
        }

        public void DisplayErrorMessage(string text)
        {
            this.Display(text, false);
        }

        public void DisplayGoodNews(string text)
        {
            this.Display(text, true);
        }
    }
}
