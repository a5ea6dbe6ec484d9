// Stand-in for DevExpress TreeListNodes (not served here): only what the program uses; the child nodes of a TreeList or node.
using System.Collections;
using System.Collections.Generic;

namespace DevExpress.XtraTreeList.Nodes
{
	public class TreeListNodes : IEnumerable<TreeListNode>
	{
		readonly List<TreeListNode> list = new List<TreeListNode>();

		public TreeListNodes(TreeList treeList, TreeListNode parentNode)
		{
			TreeList = treeList;
			ParentNode = parentNode;
		}

		public TreeList TreeList { get; }
		public TreeListNode ParentNode { get; }
		public int Count { get { return list.Count; } }
		public TreeListNode this[int index] { get { return list[index]; } }
		public TreeListNode FirstNode { get { return list.Count > 0 ? list[0] : null; } }
		public TreeListNode LastNode { get { return list.Count > 0 ? list[list.Count - 1] : null; } }

		public int IndexOf(TreeListNode node) { return list.IndexOf(node); }
		public bool Contains(TreeListNode node) { return list.Contains(node); }
		public void Add(TreeListNode node) { Insert(list.Count, node); }

		internal void Insert(int index, TreeListNode node)
		{
			list.Insert(index, node);
			node.Owner = this;
			node.ParentNode = ParentNode;
			if (TreeList != null) TreeList.AttachView(node);
		}

		// Takes a node out of the collection, for a move.
		internal void Detach(TreeListNode node)
		{
			if (!list.Remove(node)) return;
			if (TreeList != null) TreeList.DetachView(node);
			node.Owner = null;
		}

		// As the real control, a bound node's record is deleted from the data source with it.
		public void Remove(TreeListNode node)
		{
			if (!list.Contains(node)) return;
			Drop(node);
			if (TreeList != null) TreeList.DeleteRecord(node);
		}

		// Clearing empties the tree only; the data source keeps its records.
		public void Clear()
		{
			foreach (TreeListNode node in list.ToArray()) Drop(node);
		}

		void Drop(TreeListNode node)
		{
			Detach(node);
			if (TreeList != null) TreeList.OnNodeRemoved(node);
		}

		public IEnumerator<TreeListNode> GetEnumerator() { return list.GetEnumerator(); }
		IEnumerator IEnumerable.GetEnumerator() { return list.GetEnumerator(); }
	}
}
