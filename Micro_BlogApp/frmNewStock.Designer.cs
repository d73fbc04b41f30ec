namespace Micro_BlogApp
{
    partial class frmNewStock
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.lblProductType = new System.Windows.Forms.Label();
            this.txtProductType = new System.Windows.Forms.TextBox();
            this.lblBrand = new System.Windows.Forms.Label();
            this.txtBrand = new System.Windows.Forms.TextBox();
            this.lblPacking = new System.Windows.Forms.Label();
            this.txtPacking = new System.Windows.Forms.TextBox();
            this.lblDataCode = new System.Windows.Forms.Label();
            this.txtDataCode = new System.Windows.Forms.TextBox();
            this.lblNum = new System.Windows.Forms.Label();
            this.txtNum = new System.Windows.Forms.TextBox();
            this.lblPrice = new System.Windows.Forms.Label();
            this.txtPrice = new System.Windows.Forms.TextBox();
            this.lblNote = new System.Windows.Forms.Label();
            this.txtNote = new System.Windows.Forms.TextBox();
            this.btnPic = new System.Windows.Forms.Button();
            this.txtPic = new System.Windows.Forms.TextBox();
            this.chkPublic = new System.Windows.Forms.CheckBox();
            this.btnSend = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblProductType
            // 
            this.lblProductType.AutoSize = true;
            this.lblProductType.Location = new System.Drawing.Point(12, 16);
            this.lblProductType.Name = "lblProductType";
            this.lblProductType.Text = "型号";
            // 
            // txtProductType
            // 
            this.txtProductType.Location = new System.Drawing.Point(80, 12);
            this.txtProductType.Name = "txtProductType";
            this.txtProductType.Size = new System.Drawing.Size(230, 21);
            this.txtProductType.TabIndex = 1;
            // 
            // lblBrand
            // 
            this.lblBrand.AutoSize = true;
            this.lblBrand.Location = new System.Drawing.Point(12, 44);
            this.lblBrand.Name = "lblBrand";
            this.lblBrand.Text = "品牌";
            // 
            // txtBrand
            // 
            this.txtBrand.Location = new System.Drawing.Point(80, 40);
            this.txtBrand.Name = "txtBrand";
            this.txtBrand.Size = new System.Drawing.Size(230, 21);
            this.txtBrand.TabIndex = 3;
            // 
            // lblPacking
            // 
            this.lblPacking.AutoSize = true;
            this.lblPacking.Location = new System.Drawing.Point(12, 72);
            this.lblPacking.Name = "lblPacking";
            this.lblPacking.Text = "封装";
            // 
            // txtPacking
            // 
            this.txtPacking.Location = new System.Drawing.Point(80, 68);
            this.txtPacking.Name = "txtPacking";
            this.txtPacking.Size = new System.Drawing.Size(230, 21);
            this.txtPacking.TabIndex = 5;
            // 
            // lblDataCode
            // 
            this.lblDataCode.AutoSize = true;
            this.lblDataCode.Location = new System.Drawing.Point(12, 100);
            this.lblDataCode.Name = "lblDataCode";
            this.lblDataCode.Text = "批次";
            // 
            // txtDataCode
            // 
            this.txtDataCode.Location = new System.Drawing.Point(80, 96);
            this.txtDataCode.Name = "txtDataCode";
            this.txtDataCode.Size = new System.Drawing.Size(230, 21);
            this.txtDataCode.TabIndex = 7;
            // 
            // lblNum
            // 
            this.lblNum.AutoSize = true;
            this.lblNum.Location = new System.Drawing.Point(12, 128);
            this.lblNum.Name = "lblNum";
            this.lblNum.Text = "数量";
            // 
            // txtNum
            // 
            this.txtNum.Location = new System.Drawing.Point(80, 124);
            this.txtNum.Name = "txtNum";
            this.txtNum.Size = new System.Drawing.Size(230, 21);
            this.txtNum.TabIndex = 9;
            // 
            // lblPrice
            // 
            this.lblPrice.AutoSize = true;
            this.lblPrice.Location = new System.Drawing.Point(12, 156);
            this.lblPrice.Name = "lblPrice";
            this.lblPrice.Text = "价格";
            // 
            // txtPrice
            // 
            this.txtPrice.Location = new System.Drawing.Point(80, 152);
            this.txtPrice.Name = "txtPrice";
            this.txtPrice.Size = new System.Drawing.Size(230, 21);
            this.txtPrice.TabIndex = 11;
            // 
            // lblNote
            // 
            this.lblNote.AutoSize = true;
            this.lblNote.Location = new System.Drawing.Point(12, 184);
            this.lblNote.Name = "lblNote";
            this.lblNote.Text = "备注";
            // 
            // txtNote
            // 
            this.txtNote.Location = new System.Drawing.Point(80, 180);
            this.txtNote.Name = "txtNote";
            this.txtNote.Size = new System.Drawing.Size(230, 21);
            this.txtNote.TabIndex = 13;
            // 
            // btnPic
            // 
            this.btnPic.Location = new System.Drawing.Point(12, 208);
            this.btnPic.Name = "btnPic";
            this.btnPic.Size = new System.Drawing.Size(60, 23);
            this.btnPic.TabIndex = 14;
            this.btnPic.Text = "图片";
            this.btnPic.Click += new System.EventHandler(this.btnPic_Click);
            // 
            // txtPic
            // 
            this.txtPic.Location = new System.Drawing.Point(80, 209);
            this.txtPic.Name = "txtPic";
            this.txtPic.Size = new System.Drawing.Size(230, 21);
            this.txtPic.TabIndex = 15;
            // 
            // chkPublic
            // 
            this.chkPublic.Checked = true;
            this.chkPublic.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkPublic.AutoSize = true;
            this.chkPublic.Location = new System.Drawing.Point(80, 240);
            this.chkPublic.Name = "chkPublic";
            this.chkPublic.TabIndex = 16;
            this.chkPublic.Text = "公开发布";
            // 
            // btnSend
            // 
            this.btnSend.Location = new System.Drawing.Point(230, 236);
            this.btnSend.Name = "btnSend";
            this.btnSend.Size = new System.Drawing.Size(80, 23);
            this.btnSend.TabIndex = 17;
            this.btnSend.Text = "发布";
            this.btnSend.Click += new System.EventHandler(this.btnSend_Click);
            // 
            // frmNewStock
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(322, 272);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "frmNewStock";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "发布库存";
            this.Controls.Add(this.btnSend);
            this.Controls.Add(this.chkPublic);
            this.Controls.Add(this.txtPic);
            this.Controls.Add(this.btnPic);
            this.Controls.Add(this.txtNote);
            this.Controls.Add(this.lblNote);
            this.Controls.Add(this.txtPrice);
            this.Controls.Add(this.lblPrice);
            this.Controls.Add(this.txtNum);
            this.Controls.Add(this.lblNum);
            this.Controls.Add(this.txtDataCode);
            this.Controls.Add(this.lblDataCode);
            this.Controls.Add(this.txtPacking);
            this.Controls.Add(this.lblPacking);
            this.Controls.Add(this.txtBrand);
            this.Controls.Add(this.lblBrand);
            this.Controls.Add(this.txtProductType);
            this.Controls.Add(this.lblProductType);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmNewStock_FormClosed);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lblProductType;
        private System.Windows.Forms.TextBox txtProductType;
        private System.Windows.Forms.Label lblBrand;
        private System.Windows.Forms.TextBox txtBrand;
        private System.Windows.Forms.Label lblPacking;
        private System.Windows.Forms.TextBox txtPacking;
        private System.Windows.Forms.Label lblDataCode;
        private System.Windows.Forms.TextBox txtDataCode;
        private System.Windows.Forms.Label lblNum;
        private System.Windows.Forms.TextBox txtNum;
        private System.Windows.Forms.Label lblPrice;
        private System.Windows.Forms.TextBox txtPrice;
        private System.Windows.Forms.Label lblNote;
        private System.Windows.Forms.TextBox txtNote;
        private System.Windows.Forms.Button btnPic;
        private System.Windows.Forms.TextBox txtPic;
        private System.Windows.Forms.CheckBox chkPublic;
        private System.Windows.Forms.Button btnSend;
    }
}
