/*
 * A four-tab picture strip: the search, blog, tools and more tabs share the control's width
 * equally. Clicking a tab raises OnShowEvent with that tab's index, then paints the clicked tab in
 * the highlight colour and makes the other three transparent. SetBlog applies the blog highlight
 * without raising the event.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Micro_BlogCommon
{
    public partial class UserTabControl : UserControl
    {
        /// <summary>
        /// The int argument is the tab index: 0 search, 1 blog, 2 tools, 3 more.
        /// </summary>
        public delegate void ShowEventHandler(int type);
        public event ShowEventHandler OnShowEvent;
        /// <summary>
        /// Highlight colour for the selected tab; the designer gives the search tab this same
        /// colour at start, so it appears selected initially.
        /// </summary>
        Color color = Color.FromArgb(244, 251, 253);
        public UserTabControl()
        {
            InitializeComponent();
            this.tabForSearch.CurrType = UserCtlPic.Type.dimetric;
            this.tabForBlog.CurrType = UserCtlPic.Type.dimetric;
            this.tabForTools.CurrType = UserCtlPic.Type.dimetric;
            this.tabForMore.CurrType = UserCtlPic.Type.dimetric;
        }
        
        private void UserTabControl_SizeChanged(object sender, EventArgs e)
        {
            // Integer division leaves a remainder: a width of 319 gives each tab 79 pixels, and
            // since the tabs dock left, 3 pixels stay uncovered on the right.
            tabForSearch.Width = this.Width / 4;
            tabForBlog.Width = this.Width / 4;
            tabForTools.Width = this.Width / 4;
            tabForMore.Width = this.Width / 4;
        }

        private void tabForSearch_Click(object sender, EventArgs e)
        {
            // Listeners are notified before the highlight changes; with no subscriber, only the
            // colours change.
            if (OnShowEvent != null)
                OnShowEvent(0);
            tabForSearch.BackColor = color;
            tabForBlog.BackColor = Color.Transparent;
            tabForTools.BackColor = Color.Transparent;
            tabForMore.BackColor = Color.Transparent;
        }

        private void tabForBlog_Click(object sender, EventArgs e)
        {
            if (OnShowEvent != null)
                OnShowEvent(1);
            tabForSearch.BackColor = Color.Transparent;
            tabForBlog.BackColor = color;
            tabForTools.BackColor = Color.Transparent;
            tabForMore.BackColor = Color.Transparent;
        }
        /// <summary>
        /// Lets a caller sync the highlight to the blog tab without triggering OnShowEvent,
        /// avoiding a notification loop.
        /// </summary>
        public void SetBlog()
        {
            tabForSearch.BackColor = Color.Transparent;
            tabForBlog.BackColor = color;
            tabForTools.BackColor = Color.Transparent;
            tabForMore.BackColor = Color.Transparent;
        }
        private void tabForTools_Click(object sender, EventArgs e)
        {
            if (OnShowEvent != null)
                OnShowEvent(2);
            tabForSearch.BackColor = Color.Transparent;
            tabForBlog.BackColor = Color.Transparent;
            tabForTools.BackColor = color;
            tabForMore.BackColor = Color.Transparent;
        }

        private void tabForMore_Click(object sender, EventArgs e)
        {
            if (OnShowEvent != null)
                OnShowEvent(3);
            tabForSearch.BackColor = Color.Transparent;
            tabForBlog.BackColor = Color.Transparent;
            tabForTools.BackColor = Color.Transparent;
            tabForMore.BackColor = color;
        }
    }
}
