// Stands in for DevExpress.XtraBars (bar manager, bar items and popup menus of DevExpress WinForms), built on System.Windows.Forms.
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraBars
{
    public delegate void ItemClickEventHandler(object sender, ItemClickEventArgs e);

    public class ItemClickEventArgs : System.EventArgs
    {
        public ItemClickEventArgs(BarItem item)
        {
            Item = item;
        }

        public BarItem Item { get; }
    }

    public class BarItem : Component
    {
        public string Caption { get; set; }
        public int Id { get; set; }
        public string Name { get; set; }
        public event ItemClickEventHandler ItemClick;

        public void PerformClick()
        {
            ItemClick?.Invoke(this, new ItemClickEventArgs(this));
        }
    }

    public class BarButtonItem : BarItem
    {
    }

    public class LinkPersistInfo
    {
        public LinkPersistInfo(BarItem item)
        {
            Item = item;
        }

        public BarItem Item { get; }
    }

    // A toolbar; the stand-in draws no toolbars.
    public class Bar
    {
    }

    public class BarDockControl : Control
    {
    }

    public class BarManager : Component
    {
        public BarManager(IContainer container) { container.Add(this); }
        public List<Bar> Bars { get; } = new List<Bar>();
        public List<BarDockControl> DockControls { get; } = new List<BarDockControl>();
        public List<BarItem> Items { get; } = new List<BarItem>();
        public Control Form { get; set; }
        public int MaxItemId { get; set; }
    }

    // Shows its items in a ContextMenuStrip; clicking one raises the item's ItemClick.
    public class PopupMenu : Component
    {
        private readonly ContextMenuStrip menu = new ContextMenuStrip();

        public PopupMenu(IContainer container) { container.Add(this); }
        public BarManager Manager { get; set; }
        public List<LinkPersistInfo> LinksPersistInfo { get; } = new List<LinkPersistInfo>();

        public void ShowPopup(Point screenPoint)
        {
            menu.Items.Clear();
            foreach (LinkPersistInfo link in LinksPersistInfo)
            {
                BarItem item = link.Item;
                // Only the caption becomes a menu entry here. A DevExpress popup menu also draws
                // the item's other looks, such as its glyph.
                menu.Items.Add(item.Caption, null, (s, e) => item.PerformClick());
            }
            menu.Show(screenPoint);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) menu.Dispose();
            base.Dispose(disposing);
        }
    }
}
