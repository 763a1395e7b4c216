using System.Windows.Forms;

namespace SydeNo.MailGroup
{
    public class FormDetail : Form
    {
    }
}
