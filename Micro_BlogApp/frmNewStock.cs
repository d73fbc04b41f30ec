/*
 * Gathers stock fields into a NewStockDTO, including a price and an optional picture path, and
 * hands it to BlogOperator.SendStock. The form closes only when ResultBox.Show reports success.
 * Only the model field is required before sending.
 */
using System;
using System.Windows.Forms;
using Micro_BlogBE;
using Micro_BlogCommon;
using Micro_BlogDTO;

namespace Micro_BlogApp
{
    public partial class frmNewStock : Form
    {
        public frmNewStock()
        {
            InitializeComponent();
        }

        BlogOperator blogBE = new BlogOperator();

        /// <summary>
        /// "1" while shown (frmMain sets it), empty once closed.
        /// </summary>
        public string OpenFlag { get; set; }

        private void btnPic_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog dlg = new OpenFileDialog())
            {
                // The chosen path is only copied into txtPic. The user can also type a path, and
                // nothing here checks that the file exists.
                dlg.Filter = "图片|*.jpg;*.jpeg;*.png;*.gif;*.bmp";
                if (dlg.ShowDialog(this) == DialogResult.OK)
                {
                    txtPic.Text = dlg.FileName;
                }
            }
        }

        private void btnSend_Click(object sender, EventArgs e)
        {
            if (txtProductType.Text.Trim().Length == 0)
            {
                HRMessageBox.Show("请输入型号!");
                return;
            }
            // Apart from the model check above, the fields are copied trimmed and may be empty;
            // quantity and price stay unparsed strings.
            NewStockDTO dto = new NewStockDTO();
            dto.ProductTypeID = txtProductType.Text.Trim();
            dto.Brand = txtBrand.Text.Trim();
            dto.Packing = txtPacking.Text.Trim();
            dto.DataCode = txtDataCode.Text.Trim();
            dto.Num = txtNum.Text.Trim();
            dto.Price = txtPrice.Text.Trim();
            dto.Note = txtNote.Text.Trim();
            dto.Uid = MicroVar.Userid;
            // chkPublic is checked by default in the designer, so a stock entry is sent with "1"
            // unless the user clears it.
            dto.PublishType = chkPublic.Checked ? "1" : "0";
            // SendStock uploads Pic as a file when it is set.
            dto.Pic = txtPic.Text.Trim();
            if (ResultBox.Show(blogBE.SendStock(dto), "发布成功!"))
            {
                this.Close();
            }
        }

        private void frmNewStock_FormClosed(object sender, FormClosedEventArgs e)
        {
            OpenFlag = string.Empty;
        }
    }
}
