// Stand-in for DevExpress backstage tab list (not served here): the designer's list of tabs; they stand among the view's items.
using System.Collections.Generic;

namespace DevExpress.XtraBars.Ribbon
{
    public class BackstageViewTabs : List<BackstageViewTabItem>
    {
        private readonly BackstageViewItemCollection items;

        internal BackstageViewTabs(BackstageViewItemCollection items) { this.items = items; }

        public new void AddRange(IEnumerable<BackstageViewTabItem> tabs) { foreach (BackstageViewTabItem t in tabs) { Add(t); if (!items.Contains(t)) items.Add(t); } }
    }
}
