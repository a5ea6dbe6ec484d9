// Stand-in for DevExpress RibbonStatusBar (not served here): the status bar under a ribbon form, a FlowLayoutPanel of item links.
using System.Windows.Forms;

namespace DevExpress.XtraBars.Ribbon
{
    public class RibbonStatusBar : Panel
    {
        private readonly BarLinksPanel links = new BarLinksPanel { WrapContents = false };

        public RibbonStatusBar()
        {
            Dock = DockStyle.Bottom;
            Height = 31;
            Controls.Add(links);
            ItemLinks.Changed += (s, e) => links.SetLinks(ItemLinks);
        }

        public BarItemLinkCollection ItemLinks { get; } = new BarItemLinkCollection();
        public RibbonControl Ribbon { get; set; }
    }
}
