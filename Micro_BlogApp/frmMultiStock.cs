/*
 * Lets the user choose a CSV file and passes its path, with the current user id, to
 * BlogOperator.MultiSendStock. The form closes only when ResultBox.Show reports the call's result
 * as a success.
 */
using System;
using System.Windows.Forms;
using Micro_BlogBE;
using Micro_BlogCommon;

namespace Micro_BlogApp
{
    public partial class frmMultiStock : Form
    {
        public frmMultiStock()
        {
            InitializeComponent();
        }

        BlogOperator blogBE = new BlogOperator();

        /// <summary>
        /// "1" while shown (frmMain sets it), empty once closed.
        /// </summary>
        public string OpenFlag { get; set; }

        private void btnBrowse_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog dlg = new OpenFileDialog())
            {
                // The filter only narrows the dialog to .csv files. The chosen path is just copied
                // into txtFile, so the user can still type or edit any path by hand.
                dlg.Filter = "CSV文件|*.csv";
                if (dlg.ShowDialog(this) == DialogResult.OK)
                {
                    txtFile.Text = dlg.FileName;
                }
            }
        }

        private void btnSend_Click(object sender, EventArgs e)
        {
            // A blank or whitespace-only path shows a prompt and returns before any call is made.
            // Otherwise the trimmed path is the one sent.
            if (txtFile.Text.Trim().Length == 0)
            {
                HRMessageBox.Show("请选择CSV文件!");
                return;
            }
            if (ResultBox.Show(blogBE.MultiSendStock(MicroVar.Userid, txtFile.Text.Trim()), "发布成功!"))
            {
                this.Close();
            }
        }

        private void frmMultiStock_FormClosed(object sender, FormClosedEventArgs e)
        {
            OpenFlag = string.Empty;
        }
    }
}
