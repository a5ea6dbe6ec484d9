// Stand-in for DevExpress BackstageViewItemCollection (not served here): the items of a backstage view, shown in its left pane.
using System.Collections.ObjectModel;

namespace DevExpress.XtraBars.Ribbon
{
    public class BackstageViewItemCollection : Collection<BackstageViewItem>
    {
        private readonly BackstageViewControl owner;

        internal BackstageViewItemCollection(BackstageViewControl owner) { this.owner = owner; }

        protected override void InsertItem(int index, BackstageViewItem item) { item.Owner = owner; base.InsertItem(index, item); owner.UpdateItems(); }
        protected override void RemoveItem(int index) { base.RemoveItem(index); owner.UpdateItems(); }
        public void AddRange(BackstageViewItem[] items) { foreach (BackstageViewItem item in items) Add(item); }
    }
}
