/*
 * A clickable "more" bar made of a docked panel holding a label. A click on either one swaps the
 * label to a loading text and raises OnMoreEvent with this control. Resizing re-centres the label
 * horizontally.
 */
namespace Micro_BlogCommon
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;
    using DevExpress.XtraEditors;

    public class UserCtlMore : UserControl
    {
        private IContainer components = null;
        private PanelControl panelControl1;
        private LabelControl lblMore;

        /// <summary>
        /// Raised only from the click handler, passing this control. With no subscribers, a click
        /// only changes the label text.
        /// </summary>
        public event AddMore OnMoreEvent;

        public UserCtlMore()
        {
            this.InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.panelControl1 = new PanelControl();
            this.lblMore = new LabelControl();
            this.panelControl1.BeginInit();
            this.panelControl1.SuspendLayout();
            base.SuspendLayout();
            this.panelControl1.Controls.Add(this.lblMore);
            this.panelControl1.Cursor = Cursors.Hand;
            this.panelControl1.Dock = DockStyle.Fill;
            this.panelControl1.Location = new Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new Size(0x120, 0x1b);
            this.panelControl1.TabIndex = 0;
            this.panelControl1.Click += new EventHandler(this.panelControl1_Click);
            this.lblMore.Location = new Point(0x69, 7);
            this.lblMore.Name = "lblMore";
            this.lblMore.Size = new Size(0x1c, 14);
            this.lblMore.TabIndex = 0;
            this.lblMore.Text = "更 多";
            this.lblMore.Click += new EventHandler(this.panelControl1_Click);
            base.AutoScaleDimensions = new SizeF(6f, 12f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.Controls.Add(this.panelControl1);
            base.Name = "UserCtlMore";
            base.Size = new Size(0x120, 0x1b);
            base.SizeChanged += new EventHandler(this.UserCtlMore_SizeChanged);
            this.panelControl1.EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            base.ResumeLayout(false);
        }

        /// <summary>
        /// Wired to both the panel and label Click events, so a click anywhere on the bar counts.
        /// Nothing here restores the original text.
        /// </summary>
        private void panelControl1_Click(object sender, EventArgs e)
        {
            this.lblMore.Text = "正在载入...";
            if (this.OnMoreEvent != null)
            {
                this.OnMoreEvent(this);
            }
        }

        private void UserCtlMore_SizeChanged(object sender, EventArgs e)
        {
            // Integer centring example: width 288 (0x120) and label width 28 gives x = 144 - 14 =
            // 130, with y kept at 7.
            int x = (base.Width / 2) - (this.lblMore.Width / 2);
            this.lblMore.Location = new Point(x, 7);
        }

        public delegate void AddMore(UserCtlMore uctl);
    }
}
