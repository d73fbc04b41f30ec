namespace Micro_BlogApp
{
    partial class frmBigPicture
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
            this.picBig = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.picBig)).BeginInit();
            this.SuspendLayout();
            // 
            // picBig
            // 
            this.picBig.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picBig.Dock = System.Windows.Forms.DockStyle.Fill;
            this.picBig.Name = "picBig";
            this.picBig.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picBig.Click += new System.EventHandler(this.picBig_Click);
            // 
            // frmBigPicture
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(400, 300);
            this.Controls.Add(this.picBig);
            this.Name = "frmBigPicture";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "查看大图";
            this.Load += new System.EventHandler(this.frmBigPicture_Load);
            ((System.ComponentModel.ISupportInitialize)(this.picBig)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.PictureBox picBig;
    }
}
