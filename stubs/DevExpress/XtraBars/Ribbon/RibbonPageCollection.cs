// Stand-in for DevExpress RibbonPageCollection (not served here): the pages of a ribbon.
using System.Collections;
using System.Collections.Generic;

namespace DevExpress.XtraBars.Ribbon
{
    public class RibbonPageCollection : IEnumerable<RibbonPage>
    {
        private readonly List<RibbonPage> pages = new List<RibbonPage>();
        private readonly RibbonControl ribbon;

        internal RibbonPageCollection(RibbonControl ribbon) { this.ribbon = ribbon; }

        public int Count => pages.Count;
        public RibbonPage this[int index] => pages[index];

        public void Add(RibbonPage page) { Insert(pages.Count, page); }
        public void Insert(int index, RibbonPage page) { page.Ribbon = ribbon; pages.Insert(index, page); ribbon.SyncPages(); }
        public void AddRange(IEnumerable<RibbonPage> range) { foreach (RibbonPage p in range) { p.Ribbon = ribbon; pages.Add(p); } ribbon.SyncPages(); }
        public void Remove(RibbonPage page) { if (pages.Remove(page)) ribbon.SyncPages(); }
        public bool Contains(RibbonPage page) { return pages.Contains(page); }
        public int IndexOf(RibbonPage page) { return pages.IndexOf(page); }

        public IEnumerator<RibbonPage> GetEnumerator() { return pages.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return pages.GetEnumerator(); }
    }
}
