/*
 * Shows strInfo in a borderless, always-on-top pop-up at the bottom right of the primary screen.
 * The caller sets strInfo, StrType and RemindNum before showing it, because Load reads them.
 * Clicking the message raises OnShowEvent with StrType and then closes, and every way of closing
 * raises OnCloseEvent.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Micro_BlogApp
{
    public partial class frmRemind : Form
    {
        public delegate void ShowEventHandler(string type);
        public event ShowEventHandler OnShowEvent;
        public delegate void CloseEventHandler();
        public event CloseEventHandler OnCloseEvent;

        public string strInfo;
        public string StrType;
        public int RemindNum;

        public frmRemind()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Returning true lets the pop-up appear without taking focus from the window in use.
        /// </summary>
        protected override bool ShowWithoutActivation
        {
            get { return true; }
        }

        // Stacks upward from the bottom right corner: RemindNum 0 sits on the task bar edge.
        private void frmRemind_Load(object sender, EventArgs e)
        {
            lblInfo.Text = strInfo;
            Rectangle area = Screen.PrimaryScreen.WorkingArea;
            // Example: a working area ending at 1040 and a form 100 high with RemindNum 2 give Y =
            // 1040 - 300 = 740, just above slots 0 and 1.
            Location = new Point(area.Right - Width, area.Bottom - Height * (RemindNum + 1));
        }

        private void lblInfo_Click(object sender, EventArgs e)
        {
            if (OnShowEvent != null)
            {
                OnShowEvent(StrType);
            }
            Close();
        }

        private void lblClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void frmRemind_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (OnCloseEvent != null)
            {
                OnCloseEvent();
            }
        }
    }
}
