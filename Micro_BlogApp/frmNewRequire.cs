/*
 * Gathers the purchase-request fields into a NewRequireDTO and hands it to
 * BlogOperator.SendRequire. The form closes only when ResultBox.Show reports success. Only the
 * model field is required.
 */
using System;
using System.Windows.Forms;
using Micro_BlogBE;
using Micro_BlogCommon;
using Micro_BlogDTO;

namespace Micro_BlogApp
{
    public partial class frmNewRequire : Form
    {
        public frmNewRequire()
        {
            InitializeComponent();
        }

        BlogOperator blogBE = new BlogOperator();

        /// <summary>
        /// "1" while shown (frmMain sets it), empty once closed.
        /// </summary>
        public string OpenFlag { get; set; }

        private void btnSend_Click(object sender, EventArgs e)
        {
            if (txtProductType.Text.Trim().Length == 0)
            {
                HRMessageBox.Show("请输入型号!");
                return;
            }
            // Every other field is copied trimmed and may be an empty string; nothing here checks
            // that quantity or price are numbers.
            NewRequireDTO dto = new NewRequireDTO();
            dto.ProductTypeID = txtProductType.Text.Trim();
            dto.Brand = txtBrand.Text.Trim();
            dto.Packing = txtPacking.Text.Trim();
            dto.DataCode = txtDataCode.Text.Trim();
            dto.Num = txtNum.Text.Trim();
            dto.TargetPrice = txtPrice.Text.Trim();
            dto.DeliveryTime = txtDeliveryTime.Text.Trim();
            dto.Note = txtNote.Text.Trim();
            dto.Uid = MicroVar.Userid;
            // chkPublic starts checked in the designer, so PublishType is "1" unless the user
            // unchecks it, which gives "0".
            dto.PublishType = chkPublic.Checked ? "1" : "0";
            if (ResultBox.Show(blogBE.SendRequire(dto), "发布成功!"))
            {
                this.Close();
            }
        }

        private void frmNewRequire_FormClosed(object sender, FormClosedEventArgs e)
        {
            OpenFlag = string.Empty;
        }
    }
}
