using System;
using System.Windows.Forms;
using Micro_BlogCommon;
using Micro_BlogCommon.DataContractClass;

namespace Micro_BlogApp
{
    public partial class frmUserInfo : Form
    {
        // Set by SetSize on frmMain's reused pop-up: frmMain places it, and closing only hides it.
        private bool keep;
        private bool filled;

        public frmUserInfo()
        {
            InitializeComponent();
        }

        public UserData UserInfo
        {
            set
            {
                filled = true;
                picHead.Image = PublicClass.GetImage(value.face);
                lblNick.Text = value.nick;
                lblPlace.Text = value.province + " " + value.city;
                lblFollows.Text = "关注 " + value.follows;
                lblFans.Text = "粉丝 " + value.fans;
                lblBlogs.Text = "微博 " + value.blogs;
            }
        }

        // Stays hidden until a user is set: frmMain shows it at start only to create its handle.
        protected override void SetVisibleCore(bool value)
        {
            base.SetVisibleCore(value && filled);
        }

        public void SetSize()
        {
            keep = true;
            StartPosition = FormStartPosition.Manual;
            panelBar_Resize(null, null);
        }

        // Spreads the three counts evenly over the bar.
        private void panelBar_Resize(object sender, EventArgs e)
        {
            int w = panelBar.Width / 3;
            Label[] labels = { lblFollows, lblFans, lblBlogs };
            for (int i = 0; i < labels.Length; i++)
            {
                labels[i].SetBounds(i * w, 0, w, panelBar.Height);
            }
        }

        private void lblClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void frmUserInfo_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (keep && e.CloseReason == CloseReason.UserClosing)
            {
                e.Cancel = true;
                Hide();
            }
        }
    }
}
