// Stand-in for DevExpress XtraTabPageCollection (not served here): the pages of an XtraTabControl; the visible ones are its TabControl's pages.
using System.Collections;
using System.Collections.Generic;

namespace DevExpress.XtraTab
{
	public class XtraTabPageCollection : IEnumerable<XtraTabPage>
	{
		readonly List<XtraTabPage> list = new List<XtraTabPage>();
		readonly XtraTabControl owner;

		public XtraTabPageCollection(XtraTabControl owner) { this.owner = owner; }

		public int Count { get { return list.Count; } }
		public XtraTabPage this[int index] { get { return list[index]; } }
		public int IndexOf(XtraTabPage page) { return list.IndexOf(page); }

		public void Add(XtraTabPage page)
		{
			list.Add(page);
			page.Owner = owner;
			Show(page);
		}

		public void AddRange(XtraTabPage[] pages) { foreach (XtraTabPage page in pages) Add(page); }

		public void Remove(XtraTabPage page)
		{
			if (!list.Remove(page)) return;
			owner.ShownPages.Remove(page);
			page.Owner = null;
		}

		// Puts a visible page on the strip at its place among the visible pages, or takes a hidden one off.
		internal void Show(XtraTabPage page)
		{
			bool shown = owner.ShownPages.Contains(page);
			if (!page.PageVisible) { if (shown) owner.ShownPages.Remove(page); return; }
			if (shown) return;
			int index = 0;
			foreach (XtraTabPage p in list)
			{
				if (p == page) break;
				if (p.PageVisible) index++;
			}
			owner.ShownPages.Insert(index, page);
		}

		public IEnumerator<XtraTabPage> GetEnumerator() { return list.GetEnumerator(); }
		IEnumerator IEnumerable.GetEnumerator() { return list.GetEnumerator(); }
	}
}
