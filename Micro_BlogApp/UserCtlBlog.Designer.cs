namespace Micro_BlogApp
{
    partial class UserCtlBlog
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
            this.panelControl3 = new DevExpress.XtraEditors.PanelControl();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.panelControl6 = new DevExpress.XtraEditors.PanelControl();
            this.linklbltransmit = new System.Windows.Forms.LinkLabel();
            this.linkLblComment = new System.Windows.Forms.LinkLabel();
            this.lblFrom = new DevExpress.XtraEditors.LabelControl();
            this.panelPic = new DevExpress.XtraEditors.PanelControl();
            this.panelControl5 = new DevExpress.XtraEditors.PanelControl();
            this.panelInfo = new DevExpress.XtraEditors.PanelControl();
            this.uctlTextBox1 = new Micro_BlogCommon.UctlTextBox();
            this.lblInfo = new System.Windows.Forms.Label();
            this.lblName = new System.Windows.Forms.LinkLabel();
            this.lblTime = new DevExpress.XtraEditors.LabelControl();
            this.panelControl4 = new DevExpress.XtraEditors.PanelControl();
            this.panelLeft = new DevExpress.XtraEditors.PanelControl();
            this.picHead = new Micro_BlogCommon.UserCtlPic();
            this.panelControl8 = new DevExpress.XtraEditors.PanelControl();
            this.panelFormer = new System.Windows.Forms.Panel();
            this.panelControl11 = new DevExpress.XtraEditors.PanelControl();
            this.panelFormerComment = new DevExpress.XtraEditors.PanelControl();
            this.lblFormerTime = new DevExpress.XtraEditors.LabelControl();
            this.panelFormerPic = new DevExpress.XtraEditors.PanelControl();
            this.picFormer = new System.Windows.Forms.PictureBox();
            this.panelControl9 = new DevExpress.XtraEditors.PanelControl();
            this.panelControl7 = new DevExpress.XtraEditors.PanelControl();
            this.panelControl10 = new DevExpress.XtraEditors.PanelControl();
            this.uctlTextBox2 = new Micro_BlogCommon.UctlTextBox();
            this.lblFormerInfo = new System.Windows.Forms.Label();
            this.pictureBlog = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl6)).BeginInit();
            this.panelControl6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelPic)).BeginInit();
            this.panelPic.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelInfo)).BeginInit();
            this.panelInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelLeft)).BeginInit();
            this.panelLeft.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picHead.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl8)).BeginInit();
            this.panelFormer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelFormerComment)).BeginInit();
            this.panelFormerComment.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelFormerPic)).BeginInit();
            this.panelFormerPic.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picFormer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl7)).BeginInit();
            this.panelControl7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl10)).BeginInit();
            this.panelControl10.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBlog)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.AutoSize = true;
            this.panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl1.Controls.Add(this.panelControl3);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelControl1.Location = new System.Drawing.Point(45, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(0, 273);
            this.panelControl1.TabIndex = 0;
            // 
            // panelControl3
            // 
            this.panelControl3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl3.Location = new System.Drawing.Point(0, 272);
            this.panelControl3.Name = "panelControl3";
            this.panelControl3.Size = new System.Drawing.Size(0, 1);
            this.panelControl3.TabIndex = 0;
            // 
            // panelControl2
            // 
            this.panelControl2.AutoSize = true;
            this.panelControl2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl2.Controls.Add(this.panelControl6);
            this.panelControl2.Controls.Add(this.panelFormer);
            this.panelControl2.Controls.Add(this.panelPic);
            this.panelControl2.Controls.Add(this.panelInfo);
            this.panelControl2.Controls.Add(this.panelControl4);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl2.Location = new System.Drawing.Point(45, 0);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(275, 273);
            this.panelControl2.TabIndex = 1;
            // 
            // panelControl6
            // 
            this.panelControl6.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl6.Controls.Add(this.linklbltransmit);
            this.panelControl6.Controls.Add(this.linkLblComment);
            this.panelControl6.Controls.Add(this.lblFrom);
            this.panelControl6.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl6.Location = new System.Drawing.Point(0, 218);
            this.panelControl6.Name = "panelControl6";
            this.panelControl6.Size = new System.Drawing.Size(275, 27);
            this.panelControl6.TabIndex = 5;
            // 
            // linklbltransmit
            // 
            this.linklbltransmit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.linklbltransmit.AutoSize = true;
            this.linklbltransmit.Location = new System.Drawing.Point(244, 7);
            this.linklbltransmit.Name = "linklbltransmit";
            this.linklbltransmit.Size = new System.Drawing.Size(29, 12);
            this.linklbltransmit.TabIndex = 1;
            this.linklbltransmit.TabStop = true;
            this.linklbltransmit.Text = "转发";
            this.linklbltransmit.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linklbltransmit_LinkClicked);
            // 
            // linkLblComment
            // 
            this.linkLblComment.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.linkLblComment.AutoSize = true;
            this.linkLblComment.Location = new System.Drawing.Point(214, 7);
            this.linkLblComment.Name = "linkLblComment";
            this.linkLblComment.Size = new System.Drawing.Size(29, 12);
            this.linkLblComment.TabIndex = 1;
            this.linkLblComment.TabStop = true;
            this.linkLblComment.Text = "评论";
            this.linkLblComment.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLblComment_LinkClicked);
            // 
            // lblFrom
            // 
            this.lblFrom.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFrom.Appearance.ForeColor = System.Drawing.Color.SteelBlue;
            this.lblFrom.Location = new System.Drawing.Point(1, 8);
            this.lblFrom.Name = "lblFrom";
            this.lblFrom.Size = new System.Drawing.Size(64, 14);
            this.lblFrom.TabIndex = 0;
            this.lblFrom.Text = "来自android";
            // 
            // panelPic
            // 
            this.panelPic.AutoSize = true;
            this.panelPic.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelPic.Controls.Add(this.pictureBlog);
            this.panelPic.Controls.Add(this.panelControl5);
            this.panelPic.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelPic.Location = new System.Drawing.Point(0, 41);
            this.panelPic.Name = "panelPic";
            this.panelPic.Size = new System.Drawing.Size(275, 59);
            this.panelPic.TabIndex = 3;
            // 
            // panelControl5
            // 
            this.panelControl5.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl5.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl5.Location = new System.Drawing.Point(0, 0);
            this.panelControl5.Name = "panelControl5";
            this.panelControl5.Size = new System.Drawing.Size(275, 5);
            this.panelControl5.TabIndex = 3;
            // 
            // panelInfo
            // 
            this.panelInfo.AutoSize = true;
            this.panelInfo.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelInfo.Controls.Add(this.uctlTextBox1);
            this.panelInfo.Controls.Add(this.lblInfo);
            this.panelInfo.Controls.Add(this.lblName);
            this.panelInfo.Controls.Add(this.lblTime);
            this.panelInfo.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelInfo.Location = new System.Drawing.Point(0, 0);
            this.panelInfo.Name = "panelInfo";
            this.panelInfo.Size = new System.Drawing.Size(275, 41);
            this.panelInfo.TabIndex = 2;
            // 
            // uctlTextBox1
            // 
            this.uctlTextBox1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(249)))), ((int)(((byte)(251)))));
            this.uctlTextBox1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.uctlTextBox1.DetectUrls = true;
            this.uctlTextBox1.Location = new System.Drawing.Point(0, 24);
            this.uctlTextBox1.Name = "uctlTextBox1";
            this.uctlTextBox1.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.None;
            this.uctlTextBox1.Size = new System.Drawing.Size(119, 14);
            this.uctlTextBox1.TabIndex = 6;
            this.uctlTextBox1.Text = "";
            this.uctlTextBox1.Enter += new System.EventHandler(this.uctlTextBox1_Enter);
            // 
            // lblInfo
            // 
            this.lblInfo.AutoSize = true;
            this.lblInfo.Location = new System.Drawing.Point(0, 24);
            this.lblInfo.Name = "lblInfo";
            this.lblInfo.Size = new System.Drawing.Size(53, 12);
            this.lblInfo.TabIndex = 5;
            this.lblInfo.Text = "测试微博";
            this.lblInfo.Visible = false;
            // 
            // lblName
            // 
            this.lblName.AutoSize = true;
            this.lblName.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblName.ForeColor = System.Drawing.Color.SteelBlue;
            this.lblName.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.lblName.LinkColor = System.Drawing.Color.Blue;
            this.lblName.Location = new System.Drawing.Point(0, 5);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(33, 12);
            this.lblName.TabIndex = 2;
            this.lblName.TabStop = true;
            this.lblName.Text = "name";
            this.lblName.Click += new System.EventHandler(this.picHead_Click);
            // 
            // lblTime
            // 
            this.lblTime.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblTime.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTime.Appearance.ForeColor = System.Drawing.Color.Gray;
            this.lblTime.Location = new System.Drawing.Point(222, 5);
            this.lblTime.Name = "lblTime";
            this.lblTime.Size = new System.Drawing.Size(43, 14);
            this.lblTime.TabIndex = 0;
            this.lblTime.Text = "5分钟前";
            // 
            // panelControl4
            // 
            this.panelControl4.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl4.Location = new System.Drawing.Point(0, 272);
            this.panelControl4.Name = "panelControl4";
            this.panelControl4.Size = new System.Drawing.Size(275, 1);
            this.panelControl4.TabIndex = 1;
            // 
            // panelLeft
            // 
            this.panelLeft.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.panelLeft.Appearance.Options.UseBackColor = true;
            this.panelLeft.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelLeft.Controls.Add(this.picHead);
            this.panelLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelLeft.Location = new System.Drawing.Point(0, 0);
            this.panelLeft.Name = "panelLeft";
            this.panelLeft.Size = new System.Drawing.Size(45, 273);
            this.panelLeft.TabIndex = 2;
            // 
            // picHead
            // 
            this.picHead.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picHead.Location = new System.Drawing.Point(6, 5);
            this.picHead.Name = "picHead";
            this.picHead.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.picHead.Size = new System.Drawing.Size(32, 32);
            this.picHead.TabIndex = 0;
            this.picHead.Click += new System.EventHandler(this.picHead_Click);
            // 
            // panelControl8
            // 
            this.panelControl8.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.panelControl8.Appearance.Options.UseBackColor = true;
            this.panelControl8.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl8.Location = new System.Drawing.Point(0, 273);
            this.panelControl8.Name = "panelControl8";
            this.panelControl8.Size = new System.Drawing.Size(320, 2);
            this.panelControl8.TabIndex = 3;
            // 
            // panelFormer
            // 
            this.panelFormer.AutoSize = true;
            this.panelFormer.BackColor = System.Drawing.SystemColors.ControlLight;
            this.panelFormer.BackgroundImage = global::Micro_BlogApp.Properties.Resources.评论背景__mid;
            this.panelFormer.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panelFormer.Controls.Add(this.panelControl11);
            this.panelFormer.Controls.Add(this.panelFormerComment);
            this.panelFormer.Controls.Add(this.panelFormerPic);
            this.panelFormer.Controls.Add(this.panelControl7);
            this.panelFormer.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelFormer.Location = new System.Drawing.Point(0, 100);
            this.panelFormer.Name = "panelFormer";
            this.panelFormer.Size = new System.Drawing.Size(275, 118);
            this.panelFormer.TabIndex = 4;
            // 
            // panelControl11
            // 
            this.panelControl11.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.panelControl11.Appearance.Options.UseBackColor = true;
            this.panelControl11.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl11.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl11.Location = new System.Drawing.Point(0, 112);
            this.panelControl11.Name = "panelControl11";
            this.panelControl11.Size = new System.Drawing.Size(275, 6);
            this.panelControl11.TabIndex = 6;
            // 
            // panelFormerComment
            // 
            this.panelFormerComment.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.panelFormerComment.Appearance.Options.UseBackColor = true;
            this.panelFormerComment.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelFormerComment.Controls.Add(this.lblFormerTime);
            this.panelFormerComment.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelFormerComment.Location = new System.Drawing.Point(0, 88);
            this.panelFormerComment.Name = "panelFormerComment";
            this.panelFormerComment.Size = new System.Drawing.Size(275, 24);
            this.panelFormerComment.TabIndex = 6;
            // 
            // lblFormerTime
            // 
            this.lblFormerTime.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFormerTime.Location = new System.Drawing.Point(14, 7);
            this.lblFormerTime.Name = "lblFormerTime";
            this.lblFormerTime.Size = new System.Drawing.Size(43, 14);
            this.lblFormerTime.TabIndex = 0;
            this.lblFormerTime.Text = "5分钟前";
            // 
            // panelFormerPic
            // 
            this.panelFormerPic.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.panelFormerPic.Appearance.Options.UseBackColor = true;
            this.panelFormerPic.AutoSize = true;
            this.panelFormerPic.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelFormerPic.Controls.Add(this.picFormer);
            this.panelFormerPic.Controls.Add(this.panelControl9);
            this.panelFormerPic.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelFormerPic.Location = new System.Drawing.Point(0, 30);
            this.panelFormerPic.Name = "panelFormerPic";
            this.panelFormerPic.Size = new System.Drawing.Size(275, 58);
            this.panelFormerPic.TabIndex = 4;
            // 
            // picFormer
            // 
            this.picFormer.BackColor = System.Drawing.Color.Transparent;
            this.picFormer.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picFormer.Location = new System.Drawing.Point(13, 5);
            this.picFormer.Name = "picFormer";
            this.picFormer.Size = new System.Drawing.Size(120, 50);
            this.picFormer.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picFormer.TabIndex = 6;
            this.picFormer.TabStop = false;
            this.picFormer.Click += new System.EventHandler(this.pictureBlog_Click);
            // 
            // panelControl9
            // 
            this.panelControl9.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl9.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl9.Location = new System.Drawing.Point(0, 0);
            this.panelControl9.Name = "panelControl9";
            this.panelControl9.Size = new System.Drawing.Size(275, 3);
            this.panelControl9.TabIndex = 5;
            // 
            // panelControl7
            // 
            this.panelControl7.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.panelControl7.Appearance.Options.UseBackColor = true;
            this.panelControl7.AutoSize = true;
            this.panelControl7.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl7.Controls.Add(this.panelControl10);
            this.panelControl7.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl7.Location = new System.Drawing.Point(0, 0);
            this.panelControl7.Name = "panelControl7";
            this.panelControl7.Size = new System.Drawing.Size(275, 30);
            this.panelControl7.TabIndex = 3;
            // 
            // panelControl10
            // 
            this.panelControl10.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.panelControl10.Appearance.Options.UseBackColor = true;
            this.panelControl10.AutoSize = true;
            this.panelControl10.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl10.ContentImage = global::Micro_BlogApp.Properties.Resources.评论背景;
            this.panelControl10.ContentImageAlignment = System.Drawing.ContentAlignment.TopCenter;
            this.panelControl10.Controls.Add(this.uctlTextBox2);
            this.panelControl10.Controls.Add(this.lblFormerInfo);
            this.panelControl10.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl10.Location = new System.Drawing.Point(0, 0);
            this.panelControl10.Name = "panelControl10";
            this.panelControl10.Size = new System.Drawing.Size(275, 30);
            this.panelControl10.TabIndex = 4;
            // 
            // uctlTextBox2
            // 
            this.uctlTextBox2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(229)))), ((int)(((byte)(238)))));
            this.uctlTextBox2.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.uctlTextBox2.DetectUrls = true;
            this.uctlTextBox2.Location = new System.Drawing.Point(12, 13);
            this.uctlTextBox2.Name = "uctlTextBox2";
            this.uctlTextBox2.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.None;
            this.uctlTextBox2.Size = new System.Drawing.Size(119, 14);
            this.uctlTextBox2.TabIndex = 6;
            this.uctlTextBox2.Text = "";
            this.uctlTextBox2.Enter += new System.EventHandler(this.uctlTextBox1_Enter);
            // 
            // lblFormerInfo
            // 
            this.lblFormerInfo.AutoSize = true;
            this.lblFormerInfo.Location = new System.Drawing.Point(12, 15);
            this.lblFormerInfo.Name = "lblFormerInfo";
            this.lblFormerInfo.Size = new System.Drawing.Size(53, 12);
            this.lblFormerInfo.TabIndex = 7;
            this.lblFormerInfo.Text = "测试微博";
            this.lblFormerInfo.Visible = false;
            // 
            // pictureBlog
            // 
            this.pictureBlog.BackColor = System.Drawing.Color.Transparent;
            this.pictureBlog.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBlog.Location = new System.Drawing.Point(2, 6);
            this.pictureBlog.Name = "pictureBlog";
            this.pictureBlog.Size = new System.Drawing.Size(120, 50);
            this.pictureBlog.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBlog.TabIndex = 4;
            this.pictureBlog.TabStop = false;
            this.pictureBlog.Click += new System.EventHandler(this.pictureBlog_Click);
            // 
            // UserCtlBlog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.Controls.Add(this.panelControl2);
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.panelLeft);
            this.Controls.Add(this.panelControl8);
            this.Name = "UserCtlBlog";
            this.Size = new System.Drawing.Size(320, 275);
            this.Load += new System.EventHandler(this.UserCtlBlog_Load);
            this.SizeChanged += new System.EventHandler(this.UserCtlBlog_SizeChanged);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            this.panelControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl6)).EndInit();
            this.panelControl6.ResumeLayout(false);
            this.panelControl6.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelPic)).EndInit();
            this.panelPic.ResumeLayout(false);
            this.panelPic.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelInfo)).EndInit();
            this.panelInfo.ResumeLayout(false);
            this.panelInfo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelLeft)).EndInit();
            this.panelLeft.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picHead.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl8)).EndInit();
            this.panelFormer.ResumeLayout(false);
            this.panelFormer.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelFormerComment)).EndInit();
            this.panelFormerComment.ResumeLayout(false);
            this.panelFormerComment.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelFormerPic)).EndInit();
            this.panelFormerPic.ResumeLayout(false);
            this.panelFormerPic.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picFormer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl7)).EndInit();
            this.panelControl7.ResumeLayout(false);
            this.panelControl7.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl10)).EndInit();
            this.panelControl10.ResumeLayout(false);
            this.panelControl10.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBlog)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.PanelControl panelControl3;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.PanelControl panelControl4;
        private DevExpress.XtraEditors.PanelControl panelInfo;
        private DevExpress.XtraEditors.PanelControl panelPic;
        private DevExpress.XtraEditors.PanelControl panelControl6;
        private System.Windows.Forms.Panel panelFormer;
        private DevExpress.XtraEditors.PanelControl panelFormerPic;
        private DevExpress.XtraEditors.PanelControl panelControl7;
        private DevExpress.XtraEditors.LabelControl lblFrom;
        private DevExpress.XtraEditors.LabelControl lblTime;
        private System.Windows.Forms.LinkLabel linklbltransmit;
        private System.Windows.Forms.LinkLabel linkLblComment;
        private DevExpress.XtraEditors.PanelControl panelFormerComment;
        private DevExpress.XtraEditors.LabelControl lblFormerTime;
        private DevExpress.XtraEditors.PanelControl panelControl9;
        private DevExpress.XtraEditors.PanelControl panelControl10;
        private DevExpress.XtraEditors.PanelControl panelControl5;
        private System.Windows.Forms.PictureBox pictureBlog;
        private System.Windows.Forms.PictureBox picFormer;
        private System.Windows.Forms.LinkLabel lblName;
        private DevExpress.XtraEditors.PanelControl panelLeft;
        private DevExpress.XtraEditors.PanelControl panelControl8;
        private DevExpress.XtraEditors.PanelControl panelControl11;
        private System.Windows.Forms.Label lblInfo;
        private System.Windows.Forms.Label lblFormerInfo;
        private Micro_BlogCommon.UserCtlPic picHead;
        private Micro_BlogCommon.UctlTextBox uctlTextBox1;
        private Micro_BlogCommon.UctlTextBox uctlTextBox2;
    }
}
