// Stand-in for DevExpress XtraMdiTabPageCollection (not served here): the pages of a tabbed MDI manager, in tab order.
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;

namespace DevExpress.XtraTabbedMdi
{
	/// <summary>
	/// Holds the manager's MDI tab pages in order; Insert and Remove refresh the strip, while
	/// AddCore adds without refreshing.
	/// </summary>
	public class XtraMdiTabPageCollection : IEnumerable<XtraMdiTabPage>
	{
		readonly List<XtraMdiTabPage> list = new List<XtraMdiTabPage>();
		readonly XtraTabbedMdiManager manager;

		public XtraMdiTabPageCollection(XtraTabbedMdiManager manager) { this.manager = manager; }

		public int Count { get { return list.Count; } }
		public XtraMdiTabPage this[int index] { get { return list[index]; } }
		public int IndexOf(XtraMdiTabPage page) { return list.IndexOf(page); }
		public bool Contains(XtraMdiTabPage page) { return list.Contains(page); }

		public XtraMdiTabPage Find(Form child) { return list.Find(p => p.MdiChild == child); }
		internal void AddCore(XtraMdiTabPage page) { list.Add(page); }

		public void Insert(int index, XtraMdiTabPage page)
		{
			list.Insert(index, page);
			manager.RefreshStrip();
		}

		public void Remove(XtraMdiTabPage page)
		{
			list.Remove(page);
			manager.RefreshStrip();
		}

		public IEnumerator<XtraMdiTabPage> GetEnumerator() { return list.GetEnumerator(); }
		IEnumerator IEnumerable.GetEnumerator() { return list.GetEnumerator(); }
	}
}
