// Stand-in for DevExpress BarManagerItems (not served here): the items of a manager.
using System.Collections.Generic;

namespace DevExpress.XtraBars
{
    public class BarManagerItems : List<BarItem>
    {
        private readonly BarManager manager;
        internal BarManagerItems(BarManager manager) { this.manager = manager; }
        public new void AddRange(IEnumerable<BarItem> items) { foreach (BarItem item in items) { item.Manager = manager; Add(item); } }
    }
}
