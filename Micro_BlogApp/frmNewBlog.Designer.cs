namespace Micro_BlogApp
{
    partial class frmNewBlog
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
            this.memoBlog = new Micro_BlogCommon.UctlTextBox();
            this.lblEmotion = new System.Windows.Forms.Label();
            this.btnPic = new System.Windows.Forms.Button();
            this.txtPic = new System.Windows.Forms.TextBox();
            this.btnSend = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // memoBlog
            // 
            this.memoBlog.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.memoBlog.Location = new System.Drawing.Point(10, 10);
            this.memoBlog.Name = "memoBlog";
            this.memoBlog.Size = new System.Drawing.Size(360, 100);
            this.memoBlog.TabIndex = 0;
            this.memoBlog.Text = "";
            // 
            // lblEmotion
            // 
            this.lblEmotion.AutoSize = true;
            this.lblEmotion.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblEmotion.Image = global::Micro_BlogApp.Properties.Resources.biaoqing;
            this.lblEmotion.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblEmotion.Location = new System.Drawing.Point(10, 121);
            this.lblEmotion.Name = "lblEmotion";
            this.lblEmotion.Size = new System.Drawing.Size(51, 12);
            this.lblEmotion.TabIndex = 1;
            this.lblEmotion.Text = "     表情";
            this.lblEmotion.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblEmotion.Click += new System.EventHandler(this.lblEmotion_Click);
            // 
            // btnPic
            // 
            this.btnPic.Location = new System.Drawing.Point(70, 116);
            this.btnPic.Name = "btnPic";
            this.btnPic.Size = new System.Drawing.Size(50, 23);
            this.btnPic.TabIndex = 2;
            this.btnPic.Text = "图片";
            this.btnPic.Click += new System.EventHandler(this.btnPic_Click);
            // 
            // txtPic
            // 
            this.txtPic.Location = new System.Drawing.Point(124, 117);
            this.txtPic.Name = "txtPic";
            this.txtPic.Size = new System.Drawing.Size(160, 21);
            this.txtPic.TabIndex = 3;
            // 
            // btnSend
            // 
            this.btnSend.Location = new System.Drawing.Point(290, 116);
            this.btnSend.Name = "btnSend";
            this.btnSend.Size = new System.Drawing.Size(80, 23);
            this.btnSend.TabIndex = 4;
            this.btnSend.Text = "发布";
            this.btnSend.Click += new System.EventHandler(this.btnSend_Click);
            // 
            // frmNewBlog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(380, 150);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "frmNewBlog";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "发布微博";
            this.Controls.Add(this.btnSend);
            this.Controls.Add(this.txtPic);
            this.Controls.Add(this.btnPic);
            this.Controls.Add(this.lblEmotion);
            this.Controls.Add(this.memoBlog);
            this.Load += new System.EventHandler(this.frmNewBlog_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmNewBlog_FormClosed);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private Micro_BlogCommon.UctlTextBox memoBlog;
        private System.Windows.Forms.Label lblEmotion;
        private System.Windows.Forms.Button btnPic;
        private System.Windows.Forms.TextBox txtPic;
        private System.Windows.Forms.Button btnSend;
    }
}
