/*
 * Shows a fixed About dialog whose close button, also its accept button, closes it.
 */
using System;
using System.Windows.Forms;

namespace Micro_BlogApp
{
    public partial class frmAbout : Form
    {
        public frmAbout()
        {
            InitializeComponent();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
