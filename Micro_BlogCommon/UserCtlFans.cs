/*
 * A WinForms control showing one fan entry with an avatar, a nickname link, a location and a fan
 * count. Assigning Fan copies its fields into child controls built by InitializeComponent, which
 * the constructor runs first so the setter has controls to write to. Clicking the avatar or the
 * name starts a process on a profile URL built from MicroVar.HomePage and the stored fan's uid.
 */
namespace Micro_BlogCommon
{
    using System;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Drawing;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;

    public class UserCtlFans : UserControl
    {
        private IContainer components = null;
        private Label label1;
        private Label lblCity;
        private Label lblFans;
        private LinkLabel lblName;
        private PanelControl panelControl1;
        private PanelControl panelControl2;
        private PanelControl panelControl3;
        private PanelControl panelInfo;
        private UserCtlPic picHead;

        public UserCtlFans()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Write-only. The value must not be null, and it also supplies the uid that the click
        /// handler uses.
        /// </summary>
        public DataContractClass.fanInfo Fan
        {
            set
            {
                this.fan = value;
                this.picHead.Image = PublicClass.GetImage(this.fan.face);
                this.lblName.Text = this.fan.nick;
                // Province and city are joined by one space, so an empty province leaves a leading
                // space.
                this.lblCity.Text = this.fan.province + " " + this.fan.city;
                this.lblFans.Text = this.fan.fans;
            }
        }

        /// <summary>
        /// Kept after the setter runs so the click handler can read uid later.
        /// </summary>
        private DataContractClass.fanInfo fan;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            // The base call disposes the child controls added in InitializeComponent.
            base.Dispose(disposing);
        }

        /// <summary>
        /// Docking runs in reverse order of adding, so panelControl1 takes a 2-pixel bottom strip
        /// of the 206x49 control first, panelControl2 docks left, and panelInfo fills the remaining
        /// 206x47.
        /// </summary>
        private void InitializeComponent()
        {
            this.panelControl1 = new PanelControl();
            this.panelInfo = new PanelControl();
            this.picHead = new UserCtlPic();
            this.lblName = new LinkLabel();
            this.label1 = new Label();
            this.lblFans = new Label();
            this.lblCity = new Label();
            this.panelControl3 = new PanelControl();
            this.panelControl2 = new PanelControl();
            this.panelControl1.BeginInit();
            this.panelInfo.BeginInit();
            this.panelInfo.SuspendLayout();
            this.picHead.Properties.BeginInit();
            this.panelControl3.BeginInit();
            this.panelControl2.BeginInit();
            this.panelControl2.SuspendLayout();
            base.SuspendLayout();
            this.panelControl1.Dock = DockStyle.Bottom;
            this.panelControl1.Location = new Point(0, 0x2f);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new Size(0xce, 2);
            this.panelControl1.TabIndex = 0;
            this.panelInfo.BorderStyle = BorderStyles.NoBorder;
            this.panelInfo.Controls.Add(this.picHead);
            this.panelInfo.Controls.Add(this.lblName);
            this.panelInfo.Controls.Add(this.label1);
            this.panelInfo.Controls.Add(this.lblFans);
            this.panelInfo.Controls.Add(this.lblCity);
            this.panelInfo.Dock = DockStyle.Fill;
            this.panelInfo.Location = new Point(0, 0);
            this.panelInfo.Name = "panelInfo";
            this.panelInfo.Size = new Size(0xce, 0x2f);
            this.panelInfo.TabIndex = 5;
            this.picHead.Cursor = Cursors.Hand;
            this.picHead.Location = new Point(6, 6);
            this.picHead.Name = "picHead";
            this.picHead.Properties.BorderStyle = BorderStyles.NoBorder;
            this.picHead.Size = new Size(0x24, 0x24);
            this.picHead.TabIndex = 5;
            this.picHead.Click += new EventHandler(this.lblName_Click);
            this.lblName.AutoSize = true;
            this.lblName.Location = new Point(0x30, 6);
            this.lblName.Name = "lblName";
            this.lblName.Size = new Size(0x41, 12);
            this.lblName.TabIndex = 3;
            this.lblName.TabStop = true;
            this.lblName.Text = "linkLabel1";
            this.lblName.Click += new EventHandler(this.lblName_Click);
            this.label1.AutoSize = true;
            this.label1.Location = new Point(0x8d, 0x1b);
            this.label1.Name = "label1";
            this.label1.Size = new Size(0x23, 12);
            this.label1.TabIndex = 2;
            this.label1.Text = "粉丝:";
            this.lblFans.AutoSize = true;
            this.lblFans.Location = new Point(0xb0, 0x1c);
            this.lblFans.Name = "lblFans";
            this.lblFans.Size = new Size(0, 12);
            this.lblFans.TabIndex = 1;
            this.lblCity.AutoSize = true;
            this.lblCity.Location = new Point(0x30, 0x1b);
            this.lblCity.Name = "lblCity";
            this.lblCity.Size = new Size(0x3b, 12);
            this.lblCity.TabIndex = 1;
            this.lblCity.Text = "北京 海淀";
            this.panelControl3.Dock = DockStyle.Bottom;
            this.panelControl3.Location = new Point(0, 0x2e);
            this.panelControl3.Name = "panelControl3";
            this.panelControl3.Size = new Size(0, 1);
            this.panelControl3.TabIndex = 0;
            this.panelControl2.AutoSize = true;
            this.panelControl2.BorderStyle = BorderStyles.NoBorder;
            this.panelControl2.Controls.Add(this.panelControl3);
            this.panelControl2.Dock = DockStyle.Left;
            this.panelControl2.Location = new Point(0, 0);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new Size(0, 0x2f);
            this.panelControl2.TabIndex = 4;
            base.AutoScaleDimensions = new SizeF(6f, 12f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.Controls.Add(this.panelInfo);
            base.Controls.Add(this.panelControl2);
            base.Controls.Add(this.panelControl1);
            base.Name = "UserCtlFans";
            base.Size = new Size(0xce, 0x31);
            this.panelControl1.EndInit();
            this.panelInfo.EndInit();
            this.panelInfo.ResumeLayout(false);
            this.panelInfo.PerformLayout();
            this.picHead.Properties.EndInit();
            this.panelControl3.EndInit();
            this.panelControl2.EndInit();
            this.panelControl2.ResumeLayout(false);
            base.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// The avatar and the name link both route here. Before Fan is set, fan is null and this
        /// throws.
        /// </summary>
        private void lblName_Click(object sender, EventArgs e)
        {
            // For uid 42 this yields HomePage followed by /profile.aspx?id=42.
            Process.Start($"{MicroVar.HomePage}/profile.aspx?id={this.fan.uid}");
        }
    }
}
