using System.Windows.Forms;

namespace SydeNo.Mailing
{
    public class FormSend : Form
    {
    }
}
