using System;
using System.Windows.Forms;

namespace Micro_BlogCommon
{
    /// <summary>
    /// frmMain's base: a borderless form; frmMain draws its own title bar, corners and resize edges.
    /// </summary>
    public class BaseForm : Form
    {
        bool loaded;

        public BaseForm()
        {
            FormBorderStyle = FormBorderStyle.None;
        }

        // Mono raises Load again whenever the handle is re-created (ShowInTaskbar changes); Windows raises it once.
        protected override void OnLoad(EventArgs e)
        {
            if (loaded) return;
            loaded = true;
            base.OnLoad(e);
        }
    }
}
