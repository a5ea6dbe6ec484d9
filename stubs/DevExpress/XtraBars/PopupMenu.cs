// Stand-in for DevExpress PopupMenu (not served here): a menu of item links, shown as a ContextMenuStrip.
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraBars
{
    public class PopupMenu : PopupControl, ISupportInitialize
    {
        private ContextMenuStrip menu;

        public PopupMenu() { }
        public PopupMenu(IContainer container) { container?.Add(this); }
        public void BeginInit() { }
        public void EndInit() { }

        public BarItemLinkCollection ItemLinks { get; } = new BarItemLinkCollection();
        public string Name { get; set; }
        public BarManager Manager { get; set; }
        public DevExpress.XtraBars.Ribbon.RibbonControl Ribbon { get; set; }

        /// <summary>
        /// Manager and Ribbon play no part in showing the menu in this stub, though DevExpress
        /// shows a PopupMenu through them.
        /// </summary>
        public override void ShowPopup(Point point)
        {
            if (menu == null) menu = new ContextMenuStrip();
            ItemLinks.FillMenu(menu.Items);
            menu.Show(point);
        }

        public void HidePopup() { menu?.Close(); }

        protected override void Dispose(bool disposing)
        {
            if (disposing) menu?.Dispose();
            base.Dispose(disposing);
        }
    }
}
