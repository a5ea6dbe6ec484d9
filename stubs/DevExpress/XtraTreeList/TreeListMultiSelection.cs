// Stand-in for DevExpress TreeListMultiSelection (not served here): the selected nodes of a TreeList.
using System.Collections;
using System.Collections.Generic;
using DevExpress.XtraTreeList.Nodes;

namespace DevExpress.XtraTreeList
{
	/// <summary>
	/// Keeps the selected nodes in a plain list. Each add or remove restyles the node and raises
	/// the tree's selection change, and with MultiSelect off an add clears the list first.
	/// </summary>
	public class TreeListMultiSelection : IEnumerable<TreeListNode>
	{
		readonly List<TreeListNode> list = new List<TreeListNode>();
		readonly TreeList treeList;

		public TreeListMultiSelection(TreeList treeList) { this.treeList = treeList; }

		public int Count { get { return list.Count; } }
		public TreeListNode this[int index] { get { return list[index]; } }
		public bool Contains(TreeListNode node) { return list.Contains(node); }

		public void Add(TreeListNode node)
		{
			if (node == null || list.Contains(node)) return;
			if (!treeList.OptionsSelection.MultiSelect) Clear();
			list.Add(node);
			Changed(node);
		}

		public void Add(IEnumerable<TreeListNode> nodes) { foreach (TreeListNode n in nodes) Add(n); }

		public void Remove(TreeListNode node)
		{
			if (list.Remove(node)) Changed(node);
		}

		public void Clear()
		{
			TreeListNode[] old = list.ToArray();
			list.Clear();
			foreach (TreeListNode n in old) treeList.ApplySelectionLook(n);
			if (old.Length > 0) treeList.RaiseSelectionChanged();
		}

		public void Set(TreeListNode node) { Set(new[] { node }); }

		public void Set(IEnumerable<TreeListNode> nodes)
		{
			Clear();
			foreach (TreeListNode n in nodes) Add(n);
		}

		void Changed(TreeListNode node)
		{
			treeList.ApplySelectionLook(node);
			treeList.RaiseSelectionChanged();
		}

		public IEnumerator<TreeListNode> GetEnumerator() { return list.GetEnumerator(); }
		IEnumerator IEnumerable.GetEnumerator() { return list.GetEnumerator(); }
	}
}
