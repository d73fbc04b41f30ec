using System.Windows.Forms;

namespace Micro_BlogCommon
{
    /// <summary>
    /// frmMain's base: a borderless form; frmMain draws its own title bar, corners and resize edges.
    /// </summary>
    public class BaseForm : Form
    {
        public BaseForm()
        {
            FormBorderStyle = FormBorderStyle.None;
        }
    }
}
