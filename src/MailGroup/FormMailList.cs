using System.Windows.Forms;

namespace SydeNo.MailGroup
{
    public class FormMailList : Form
    {
    }
}
