namespace Micro_BlogApp
{
    partial class frmUserInfo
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
            this.panelMain = new System.Windows.Forms.Panel();
            this.picHead = new System.Windows.Forms.PictureBox();
            this.lblNick = new System.Windows.Forms.Label();
            this.lblPlace = new System.Windows.Forms.Label();
            this.lblClose = new System.Windows.Forms.Label();
            this.panelBar = new System.Windows.Forms.Panel();
            this.lblFollows = new System.Windows.Forms.Label();
            this.lblFans = new System.Windows.Forms.Label();
            this.lblBlogs = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.picHead)).BeginInit();
            this.panelMain.SuspendLayout();
            this.panelBar.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelMain
            // 
            this.panelMain.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelMain.Controls.Add(this.picHead);
            this.panelMain.Controls.Add(this.lblNick);
            this.panelMain.Controls.Add(this.lblPlace);
            this.panelMain.Controls.Add(this.lblClose);
            this.panelMain.Controls.Add(this.panelBar);
            this.panelMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelMain.Name = "panelMain";
            // 
            // picHead
            // 
            this.picHead.Location = new System.Drawing.Point(10, 10);
            this.picHead.Name = "picHead";
            this.picHead.Size = new System.Drawing.Size(50, 50);
            this.picHead.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            // 
            // lblNick
            // 
            this.lblNick.AutoSize = true;
            this.lblNick.Font = new System.Drawing.Font(System.Drawing.SystemFonts.DefaultFont.FontFamily, 10F, System.Drawing.FontStyle.Bold);
            this.lblNick.Location = new System.Drawing.Point(70, 14);
            this.lblNick.Name = "lblNick";
            // 
            // lblPlace
            // 
            this.lblPlace.AutoSize = true;
            this.lblPlace.ForeColor = System.Drawing.Color.Gray;
            this.lblPlace.Location = new System.Drawing.Point(70, 40);
            this.lblPlace.Name = "lblPlace";
            // 
            // lblClose
            // 
            this.lblClose.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblClose.Location = new System.Drawing.Point(216, 2);
            this.lblClose.Name = "lblClose";
            this.lblClose.Size = new System.Drawing.Size(20, 20);
            this.lblClose.Text = "×";
            this.lblClose.Click += new System.EventHandler(this.lblClose_Click);
            // 
            // panelBar
            // 
            this.panelBar.BackColor = System.Drawing.Color.AliceBlue;
            this.panelBar.Controls.Add(this.lblFollows);
            this.panelBar.Controls.Add(this.lblFans);
            this.panelBar.Controls.Add(this.lblBlogs);
            this.panelBar.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelBar.Name = "panelBar";
            this.panelBar.Size = new System.Drawing.Size(238, 30);
            this.panelBar.Resize += new System.EventHandler(this.panelBar_Resize);
            // 
            // lblFollows
            // 
            this.lblFollows.Name = "lblFollows";
            this.lblFollows.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblFans
            // 
            this.lblFans.Name = "lblFans";
            this.lblFans.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblBlogs
            // 
            this.lblBlogs.Name = "lblBlogs";
            this.lblBlogs.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // frmUserInfo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(240, 102);
            this.Controls.Add(this.panelMain);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "frmUserInfo";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.TopMost = true;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmUserInfo_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.picHead)).EndInit();
            this.panelBar.ResumeLayout(false);
            this.panelMain.ResumeLayout(false);
            this.panelMain.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Panel panelMain;
        private System.Windows.Forms.PictureBox picHead;
        private System.Windows.Forms.Label lblNick;
        private System.Windows.Forms.Label lblPlace;
        private System.Windows.Forms.Label lblClose;
        private System.Windows.Forms.Panel panelBar;
        private System.Windows.Forms.Label lblFollows;
        private System.Windows.Forms.Label lblFans;
        private System.Windows.Forms.Label lblBlogs;
    }
}
