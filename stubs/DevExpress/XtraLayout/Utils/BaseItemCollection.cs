// Stand-in for DevExpress BaseItemCollection (not served here): only what the program uses; the items of a layout group.
using System.Collections;
using System.Collections.Generic;

namespace DevExpress.XtraLayout.Utils
{
	/// <summary>
	/// Holds a group's items in order; Add parents each item and, when owned, adopts its controls.
	/// </summary>
	public class BaseItemCollection : IEnumerable<BaseLayoutItem>
	{
		readonly List<BaseLayoutItem> list = new List<BaseLayoutItem>();
		readonly LayoutGroup group;

		public BaseItemCollection(LayoutGroup group) { this.group = group; }

		public int Count { get { return list.Count; } }
		public BaseLayoutItem this[int index] { get { return list[index]; } }

		public void Add(BaseLayoutItem item)
		{
			item.Parent = group;
			list.Add(item);
			LayoutControl owner = group.Owner;
			if (owner != null) owner.AdoptControls(item);
		}

		public void AddRange(BaseLayoutItem[] items) { foreach (BaseLayoutItem item in items) Add(item); }

		public IEnumerator<BaseLayoutItem> GetEnumerator() { return list.GetEnumerator(); }
		IEnumerator IEnumerable.GetEnumerator() { return list.GetEnumerator(); }
	}
}
