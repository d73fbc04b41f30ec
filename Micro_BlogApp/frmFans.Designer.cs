namespace Micro_BlogApp
{
    partial class frmFans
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
            this.panelFans = new System.Windows.Forms.Panel();
            this.SuspendLayout();
            // 
            // panelFans
            // 
            this.panelFans.AutoScroll = true;
            this.panelFans.BackColor = System.Drawing.Color.White;
            this.panelFans.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelFans.Name = "panelFans";
            // 
            // frmFans
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(230, 420);
            this.Controls.Add(this.panelFans);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "frmFans";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "我的粉丝";
            this.Load += new System.EventHandler(this.frmFans_Load);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Panel panelFans;
    }
}
