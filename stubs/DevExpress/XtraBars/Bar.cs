// Stand-in for DevExpress Bar (not served here): a tool bar of item links, shown by the BarDockControl of its dock side.
using System;

namespace DevExpress.XtraBars
{
    public class Bar
    {
        private bool visible = true;

        public Bar() { LinksPersistInfo = new LinksInfo(ItemLinks); ItemLinks.Changed += (s, e) => Changed?.Invoke(this, EventArgs.Empty); }

        internal event EventHandler Changed;

        public BarManager Manager { get; internal set; }
        public BarItemLinkCollection ItemLinks { get; } = new BarItemLinkCollection();
        public LinksInfo LinksPersistInfo { get; }
        public BarOptions OptionsBar { get; } = new BarOptions();
        public string BarName { get; set; }
        public string Text { get; set; }
        public BarCanDockStyle CanDockStyle { get; set; }
        public BarDockStyle DockStyle { get; set; }
        public int DockCol { get; set; }
        public int DockRow { get; set; }
        public bool Visible { get { return visible; } set { visible = value; Changed?.Invoke(this, EventArgs.Empty); } }
    }
}
