// Stand-in for DevExpress BarSubItem (not served here): an item that opens a menu of its links, shown as a Button with a drop-down menu.
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraBars
{
    public class BarSubItem : BarItem
    {
        public BarSubItem() { LinksPersistInfo = new LinksInfo(ItemLinks); }

        public BarItemLinkCollection ItemLinks { get; } = new BarItemLinkCollection();
        public LinksInfo LinksPersistInfo { get; }

        protected override Control CreateViewCore(BarItemLink link)
        {
            Button b = new Button { AutoSize = true, FlatStyle = FlatStyle.Flat, Image = ImageOptions.Image, TextImageRelation = TextImageRelation.ImageBeforeText };
            b.FlatAppearance.BorderSize = 0;
            b.Click += (s, e) =>
            {
                OnItemClick(link);
                ContextMenuStrip menu = new ContextMenuStrip();
                ItemLinks.FillMenu(menu.Items);
                menu.Closed += (s2, e2) => b.BeginInvoke(new MethodInvoker(menu.Dispose));
                menu.Show(b, new Point(0, b.Height));
            };
            return b;
        }

        protected override ToolStripItem CreateMenuItemCore(BarItemLink link)
        {
            ToolStripMenuItem m = new ToolStripMenuItem { Image = ImageOptions.Image };
            m.DropDownItems.Add(new ToolStripSeparator());
            m.DropDownOpening += (s, e) => { OnItemClick(link); ItemLinks.FillMenu(m.DropDownItems); };
            return m;
        }
    }
}
