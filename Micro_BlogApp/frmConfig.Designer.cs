namespace Micro_BlogApp
{
    partial class frmConfig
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
            this.chkAutoRun = new System.Windows.Forms.CheckBox();
            this.chkAutoLogin = new System.Windows.Forms.CheckBox();
            this.chkRememberPwd = new System.Windows.Forms.CheckBox();
            this.chkAllFront = new System.Windows.Forms.CheckBox();
            this.lblClose = new System.Windows.Forms.Label();
            this.rbMin = new System.Windows.Forms.RadioButton();
            this.rbExit = new System.Windows.Forms.RadioButton();
            this.lblRemind = new System.Windows.Forms.Label();
            this.chkRemindAt = new System.Windows.Forms.CheckBox();
            this.chkRemindComment = new System.Windows.Forms.CheckBox();
            this.chkRemindPipei = new System.Windows.Forms.CheckBox();
            this.chkRemindNewFans = new System.Windows.Forms.CheckBox();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // chkAutoRun
            // 
            this.chkAutoRun.AutoSize = true;
            this.chkAutoRun.Location = new System.Drawing.Point(12, 12);
            this.chkAutoRun.Name = "chkAutoRun";
            this.chkAutoRun.TabIndex = 0;
            this.chkAutoRun.Text = "开机自启动";
            // 
            // chkAutoLogin
            // 
            this.chkAutoLogin.AutoSize = true;
            this.chkAutoLogin.Location = new System.Drawing.Point(12, 34);
            this.chkAutoLogin.Name = "chkAutoLogin";
            this.chkAutoLogin.TabIndex = 1;
            this.chkAutoLogin.Text = "自动登录";
            // 
            // chkRememberPwd
            // 
            this.chkRememberPwd.AutoSize = true;
            this.chkRememberPwd.Location = new System.Drawing.Point(12, 56);
            this.chkRememberPwd.Name = "chkRememberPwd";
            this.chkRememberPwd.TabIndex = 2;
            this.chkRememberPwd.Text = "记住密码";
            // 
            // chkAllFront
            // 
            this.chkAllFront.AutoSize = true;
            this.chkAllFront.Location = new System.Drawing.Point(12, 78);
            this.chkAllFront.Name = "chkAllFront";
            this.chkAllFront.TabIndex = 3;
            this.chkAllFront.Text = "总在最前";
            // 
            // lblClose
            // 
            this.lblClose.AutoSize = true;
            this.lblClose.Location = new System.Drawing.Point(12, 104);
            this.lblClose.Name = "lblClose";
            this.lblClose.Text = "关闭主窗口时:";
            // 
            // rbMin
            // 
            this.rbMin.AutoSize = true;
            this.rbMin.Location = new System.Drawing.Point(24, 122);
            this.rbMin.Name = "rbMin";
            this.rbMin.TabIndex = 5;
            this.rbMin.Text = "最小化到托盘";
            // 
            // rbExit
            // 
            this.rbExit.AutoSize = true;
            this.rbExit.Location = new System.Drawing.Point(140, 122);
            this.rbExit.Name = "rbExit";
            this.rbExit.TabIndex = 6;
            this.rbExit.Text = "退出程序";
            // 
            // lblRemind
            // 
            this.lblRemind.AutoSize = true;
            this.lblRemind.Location = new System.Drawing.Point(12, 148);
            this.lblRemind.Name = "lblRemind";
            this.lblRemind.Text = "提醒:";
            // 
            // chkRemindAt
            // 
            this.chkRemindAt.AutoSize = true;
            this.chkRemindAt.Location = new System.Drawing.Point(24, 166);
            this.chkRemindAt.Name = "chkRemindAt";
            this.chkRemindAt.TabIndex = 8;
            this.chkRemindAt.Text = "@我的";
            // 
            // chkRemindComment
            // 
            this.chkRemindComment.AutoSize = true;
            this.chkRemindComment.Location = new System.Drawing.Point(140, 166);
            this.chkRemindComment.Name = "chkRemindComment";
            this.chkRemindComment.TabIndex = 9;
            this.chkRemindComment.Text = "评论";
            // 
            // chkRemindPipei
            // 
            this.chkRemindPipei.AutoSize = true;
            this.chkRemindPipei.Location = new System.Drawing.Point(24, 188);
            this.chkRemindPipei.Name = "chkRemindPipei";
            this.chkRemindPipei.TabIndex = 10;
            this.chkRemindPipei.Text = "匹配";
            // 
            // chkRemindNewFans
            // 
            this.chkRemindNewFans.AutoSize = true;
            this.chkRemindNewFans.Location = new System.Drawing.Point(140, 188);
            this.chkRemindNewFans.Name = "chkRemindNewFans";
            this.chkRemindNewFans.TabIndex = 11;
            this.chkRemindNewFans.Text = "新粉丝";
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(120, 216);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(80, 23);
            this.btnSave.TabIndex = 12;
            this.btnSave.Text = "保存";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(210, 216);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(80, 23);
            this.btnCancel.TabIndex = 13;
            this.btnCancel.Text = "取消";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // frmConfig
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(302, 252);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "frmConfig";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "系统设置";
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.chkRemindNewFans);
            this.Controls.Add(this.chkRemindPipei);
            this.Controls.Add(this.chkRemindComment);
            this.Controls.Add(this.chkRemindAt);
            this.Controls.Add(this.lblRemind);
            this.Controls.Add(this.rbExit);
            this.Controls.Add(this.rbMin);
            this.Controls.Add(this.lblClose);
            this.Controls.Add(this.chkAllFront);
            this.Controls.Add(this.chkRememberPwd);
            this.Controls.Add(this.chkAutoLogin);
            this.Controls.Add(this.chkAutoRun);
            this.Load += new System.EventHandler(this.frmConfig_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmConfig_FormClosed);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.CheckBox chkAutoRun;
        private System.Windows.Forms.CheckBox chkAutoLogin;
        private System.Windows.Forms.CheckBox chkRememberPwd;
        private System.Windows.Forms.CheckBox chkAllFront;
        private System.Windows.Forms.Label lblClose;
        private System.Windows.Forms.RadioButton rbMin;
        private System.Windows.Forms.RadioButton rbExit;
        private System.Windows.Forms.Label lblRemind;
        private System.Windows.Forms.CheckBox chkRemindAt;
        private System.Windows.Forms.CheckBox chkRemindComment;
        private System.Windows.Forms.CheckBox chkRemindPipei;
        private System.Windows.Forms.CheckBox chkRemindNewFans;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Button btnCancel;
    }
}
