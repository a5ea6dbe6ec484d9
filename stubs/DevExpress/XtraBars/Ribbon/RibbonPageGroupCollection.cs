// Stand-in for DevExpress RibbonPageGroupCollection (not served here): the groups of a ribbon page.
using System.Collections;
using System.Collections.Generic;

namespace DevExpress.XtraBars.Ribbon
{
    public class RibbonPageGroupCollection : IEnumerable<RibbonPageGroup>
    {
        private readonly List<RibbonPageGroup> groups = new List<RibbonPageGroup>();
        private readonly RibbonPage page;

        internal RibbonPageGroupCollection(RibbonPage page) { this.page = page; }

        public int Count => groups.Count;
        public RibbonPageGroup this[int index] => groups[index];

        public void Add(RibbonPageGroup group) { group.Page = page; groups.Add(group); page.UpdateGroups(); }
        public void AddRange(IEnumerable<RibbonPageGroup> range) { foreach (RibbonPageGroup g in range) { g.Page = page; groups.Add(g); } page.UpdateGroups(); }
        public void Remove(RibbonPageGroup group) { groups.Remove(group); page.UpdateGroups(); }
        public void Clear() { groups.Clear(); page.UpdateGroups(); }

        public IEnumerator<RibbonPageGroup> GetEnumerator() { return groups.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return groups.GetEnumerator(); }
    }
}
