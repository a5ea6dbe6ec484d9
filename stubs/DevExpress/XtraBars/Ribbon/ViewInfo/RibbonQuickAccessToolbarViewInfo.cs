// Stand-in for DevExpress RibbonQuickAccessToolbarViewInfo (not served here): the layout info of the quick access toolbar; its first entry is the toolbar's own customize button, then one per link.
using System.Collections.Generic;

namespace DevExpress.XtraBars.Ribbon.ViewInfo
{
    public class RibbonQuickAccessToolbarViewInfo : BaseRibbonViewInfo
    {
        public RibbonQuickAccessToolbarViewInfo(RibbonQuickAccessToolbar toolbar) { Toolbar = toolbar; }

        public RibbonQuickAccessToolbar Toolbar { get; }
        public List<RibbonItemViewInfo> Items { get; } = new List<RibbonItemViewInfo>();

        protected virtual void CreateItemsViewInfo()
        {
            Items.Clear();
            Items.Add(new RibbonItemViewInfo(this, null));
            foreach (BarItemLink link in Toolbar.ItemLinks) Items.Add(new RibbonItemViewInfo(this, link));
        }

        internal void Build() { CreateItemsViewInfo(); }
    }
}
