// Stands in for DevExpress.XtraNavBar (the navigation bar of DevExpress WinForms), built on System.Windows.Forms.
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraNavBar
{
    public delegate void NavBarLinkEventHandler(object sender, NavBarLinkEventArgs e);

    public class NavBarLinkEventArgs : System.EventArgs
    {
        public NavBarLinkEventArgs(NavBarItemLink link)
        {
            Link = link;
        }

        public NavBarItemLink Link { get; }
    }

    public class NavBarItemLink
    {
        public NavBarItemLink(NavBarItem item)
        {
            Item = item;
        }

        public NavBarItem Item { get; }
    }

    // An item is shown as a hand-cursor label; a click raises LinkClicked with the item as sender.
    public class NavBarItem : Component
    {
        private string caption;
        internal readonly Label View = new Label { AutoSize = false, Cursor = Cursors.Hand, TextAlign = ContentAlignment.MiddleLeft };

        public NavBarItem()
        {
            Appearance = new AppearanceObject().AppliedTo(View);
            View.Click += (s, e) => LinkClicked?.Invoke(this, new NavBarLinkEventArgs(new NavBarItemLink(this)));
        }

        public AppearanceObject Appearance { get; }
        public string Caption { get { return caption; } set { caption = value; View.Text = value; } }
        public event NavBarLinkEventHandler LinkClicked;
    }

    public class NavBarItemLinkCollection : List<NavBarItemLink>
    {
        public void Add(NavBarItem item) { Add(new NavBarItemLink(item)); }
    }

    public class NavBarGroup : Component
    {
        public string Caption { get; set; }
        public bool Expanded { get; set; }
        public NavBarItemLinkCollection ItemLinks { get; } = new NavBarItemLinkCollection();
    }

    // Shows each group's caption followed by its items, one row each.
    public class NavBarControl : Panel
    {
        public NavBarControl()
        {
            AutoScroll = true;
        }

        public List<NavBarGroup> Groups { get; } = new List<NavBarGroup>();
        public List<NavBarItem> Items { get; } = new List<NavBarItem>();
        public NavBarGroup ActiveGroup { get; set; }

        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            // Rows are laid out only once, when the control is created. Unlike DevExpress, groups
            // or links added afterwards, and later changes to group captions, are not shown.
            Build();
        }

        private void Build()
        {
            Controls.Clear();
            int y = 0;
            foreach (NavBarGroup group in Groups)
            {
                Controls.Add(new Label { Text = group.Caption, Font = new Font(Font, FontStyle.Bold), Bounds = new Rectangle(0, y, Width, 26), Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right, TextAlign = ContentAlignment.MiddleLeft });
                y += 26;
                // Expanded is not consulted: every group lists all its items, whereas DevExpress
                // hides the items of a collapsed group.
                foreach (NavBarItemLink link in group.ItemLinks)
                {
                    link.Item.View.Bounds = new Rectangle(0, y, Width, 26);
                    link.Item.View.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
                    Controls.Add(link.Item.View);
                    y += 26;
                }
            }
        }
    }
}
