namespace Micro_BlogApp
{
    partial class frmCommentOrTransmit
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
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.lblEmotion = new System.Windows.Forms.Label();
            this.memoEdit1 = new Micro_BlogCommon.UctlTextBox();
            this.xtraScrollableControl1 = new DevExpress.XtraEditors.XtraScrollableControl();
            this.chkSecret = new DevExpress.XtraEditors.CheckEdit();
            this.chkIsComment = new DevExpress.XtraEditors.CheckEdit();
            this.btnSend = new DevExpress.XtraEditors.SimpleButton();
            this.panelBlog = new DevExpress.XtraEditors.PanelControl();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.panelControl3 = new DevExpress.XtraEditors.PanelControl();
            this.picRefresh = new DevExpress.XtraEditors.PictureEdit();
            this.userCtlLblComments = new Micro_BlogCommon.UserCtlLabel();
            this.userCtlLblBlog = new Micro_BlogCommon.UserCtlLabel();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkSecret.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsComment.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelBlog)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).BeginInit();
            this.panelControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picRefresh.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl1.Controls.Add(this.lblEmotion);
            this.panelControl1.Controls.Add(this.memoEdit1);
            this.panelControl1.Controls.Add(this.xtraScrollableControl1);
            this.panelControl1.Controls.Add(this.chkSecret);
            this.panelControl1.Controls.Add(this.chkIsComment);
            this.panelControl1.Controls.Add(this.btnSend);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl1.Location = new System.Drawing.Point(3, 70);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(345, 123);
            this.panelControl1.TabIndex = 0;
            // 
            // lblEmotion
            // 
            this.lblEmotion.AutoSize = true;
            this.lblEmotion.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblEmotion.Image = global::Micro_BlogApp.Properties.Resources.biaoqing;
            this.lblEmotion.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblEmotion.Location = new System.Drawing.Point(12, 92);
            this.lblEmotion.Name = "lblEmotion";
            this.lblEmotion.Size = new System.Drawing.Size(51, 14);
            this.lblEmotion.TabIndex = 6;
            this.lblEmotion.Text = "     表情";
            this.lblEmotion.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblEmotion.Click += new System.EventHandler(this.lblEmotion_Click);
            // 
            // memoEdit1
            // 
            this.memoEdit1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.memoEdit1.Location = new System.Drawing.Point(10, 6);
            this.memoEdit1.Name = "memoEdit1";
            this.memoEdit1.Size = new System.Drawing.Size(329, 80);
            this.memoEdit1.TabIndex = 5;
            this.memoEdit1.Text = "";
            // 
            // xtraScrollableControl1
            // 
            this.xtraScrollableControl1.Location = new System.Drawing.Point(122, 105);
            this.xtraScrollableControl1.Name = "xtraScrollableControl1";
            this.xtraScrollableControl1.Size = new System.Drawing.Size(17, 15);
            this.xtraScrollableControl1.TabIndex = 4;
            // 
            // chkSecret
            // 
            this.chkSecret.Location = new System.Drawing.Point(75, 90);
            this.chkSecret.Name = "chkSecret";
            this.chkSecret.Properties.Caption = "悄悄话";
            this.chkSecret.Size = new System.Drawing.Size(75, 19);
            this.chkSecret.TabIndex = 2;
            // 
            // chkIsComment
            // 
            this.chkIsComment.Location = new System.Drawing.Point(75, 90);
            this.chkIsComment.Name = "chkIsComment";
            this.chkIsComment.Properties.Caption = "同时评论";
            this.chkIsComment.Size = new System.Drawing.Size(75, 19);
            this.chkIsComment.TabIndex = 2;
            // 
            // btnSend
            // 
            this.btnSend.Location = new System.Drawing.Point(248, 92);
            this.btnSend.Name = "btnSend";
            this.btnSend.Size = new System.Drawing.Size(93, 22);
            this.btnSend.TabIndex = 1;
            this.btnSend.Text = "发布";
            this.btnSend.Click += new System.EventHandler(this.btnSend_Click);
            // 
            // panelBlog
            // 
            this.panelBlog.AutoSize = true;
            this.panelBlog.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelBlog.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelBlog.Location = new System.Drawing.Point(3, 33);
            this.panelBlog.Name = "panelBlog";
            this.panelBlog.Size = new System.Drawing.Size(345, 37);
            this.panelBlog.TabIndex = 1;
            // 
            // panelControl2
            // 
            this.panelControl2.AutoSize = true;
            this.panelControl2.Controls.Add(this.panelBlog);
            this.panelControl2.Controls.Add(this.panelControl1);
            this.panelControl2.Controls.Add(this.panelControl3);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl2.Location = new System.Drawing.Point(0, 28);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(351, 196);
            this.panelControl2.TabIndex = 9;
            // 
            // panelControl3
            // 
            this.panelControl3.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl3.ContentImage = global::Micro_BlogApp.Properties.Resources.背景1;
            this.panelControl3.Controls.Add(this.picRefresh);
            this.panelControl3.Controls.Add(this.userCtlLblComments);
            this.panelControl3.Controls.Add(this.userCtlLblBlog);
            this.panelControl3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl3.Location = new System.Drawing.Point(3, 3);
            this.panelControl3.Name = "panelControl3";
            this.panelControl3.Size = new System.Drawing.Size(345, 30);
            this.panelControl3.TabIndex = 2;
            // 
            // picRefresh
            // 
            this.picRefresh.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.picRefresh.EditValue = global::Micro_BlogApp.Properties.Resources.刷新;
            this.picRefresh.Location = new System.Drawing.Point(311, 2);
            this.picRefresh.Name = "picRefresh";
            this.picRefresh.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.picRefresh.Properties.Appearance.Options.UseBackColor = true;
            this.picRefresh.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.picRefresh.Size = new System.Drawing.Size(24, 24);
            this.picRefresh.TabIndex = 1;
            this.picRefresh.Click += new System.EventHandler(this.picRefresh_Click);
            // 
            // userCtlLblComments
            // 
            this.userCtlLblComments.BackColor = System.Drawing.Color.Transparent;
            this.userCtlLblComments.ForeColor = System.Drawing.Color.Black;
            this.userCtlLblComments.Location = new System.Drawing.Point(119, 3);
            this.userCtlLblComments.Name = "userCtlLblComments";
            this.userCtlLblComments.Size = new System.Drawing.Size(80, 20);
            this.userCtlLblComments.TabIndex = 0;
            this.userCtlLblComments.Text = "全部评论";
            this.userCtlLblComments.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.userCtlLblComments.Click += new System.EventHandler(this.userCtlLblComments_Click);
            // 
            // userCtlLblBlog
            // 
            this.userCtlLblBlog.BackColor = System.Drawing.Color.Transparent;
            this.userCtlLblBlog.ForeColor = System.Drawing.Color.Black;
            this.userCtlLblBlog.Location = new System.Drawing.Point(20, 3);
            this.userCtlLblBlog.Name = "userCtlLblBlog";
            this.userCtlLblBlog.Size = new System.Drawing.Size(80, 20);
            this.userCtlLblBlog.TabIndex = 0;
            this.userCtlLblBlog.Text = "微博正文";
            this.userCtlLblBlog.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.userCtlLblBlog.Click += new System.EventHandler(this.userCtlLblBlog_Click);
            // 
            // frmCommentOrTransmit
            // 
            this.Appearance.BackColor = System.Drawing.Color.White;
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.ClientSize = new System.Drawing.Size(351, 225);
            this.Controls.Add(this.panelControl2);
            this.LookAndFeel.SkinName = "Money Twins";
            this.LookAndFeel.UseDefaultLookAndFeel = false;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmCommentOrTransmit";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "frmCommentOrTransmit";
            this.Load += new System.EventHandler(this.frmCommentOrTransmit_Load);
            this.TextChanged += new System.EventHandler(this.frmCommentOrTransmit_TextChanged);
            this.Controls.SetChildIndex(this.panelControl2, 0);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkSecret.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsComment.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelBlog)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            this.panelControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).EndInit();
            this.panelControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picRefresh.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.PanelControl panelBlog;
        private DevExpress.XtraEditors.SimpleButton btnSend;
        private DevExpress.XtraEditors.CheckEdit chkIsComment;
        private DevExpress.XtraEditors.CheckEdit chkSecret;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.PanelControl panelControl3;
        private Micro_BlogCommon.UserCtlLabel userCtlLblComments;
        private Micro_BlogCommon.UserCtlLabel userCtlLblBlog;
        private DevExpress.XtraEditors.PictureEdit picRefresh;
        private DevExpress.XtraEditors.XtraScrollableControl xtraScrollableControl1;
        private Micro_BlogCommon.UctlTextBox memoEdit1;
        private System.Windows.Forms.Label lblEmotion;
    }
}
