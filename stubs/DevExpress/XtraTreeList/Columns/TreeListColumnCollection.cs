// Stand-in for DevExpress TreeListColumnCollection (not served here): only what the program uses; the columns of a TreeList.
using System.Collections;
using System.Collections.Generic;

namespace DevExpress.XtraTreeList.Columns
{
	public class TreeListColumnCollection : IEnumerable<TreeListColumn>
	{
		readonly List<TreeListColumn> list = new List<TreeListColumn>();
		readonly TreeList treeList;

		public TreeListColumnCollection(TreeList treeList) { this.treeList = treeList; }

		public int Count { get { return list.Count; } }
		public TreeListColumn this[int index] { get { return list[index]; } }

		public TreeListColumn this[string fieldName]
		{
			get
			{
				foreach (TreeListColumn c in list) if (c.FieldName == fieldName) return c;
				// The fallback to Name exists only in this stub; the DevExpress indexer matches
				// FieldName only.
				foreach (TreeListColumn c in list) if (c.Name == fieldName) return c;
				return null;
			}
		}

		public int IndexOf(TreeListColumn column) { return list.IndexOf(column); }

		public TreeListColumn Add()
		{
			TreeListColumn column = new TreeListColumn();
			Add(column);
			return column;
		}

		public void Add(TreeListColumn column)
		{
			column.TreeList = treeList;
			list.Add(column);
			treeList.RefreshNodeTexts();
		}

		public void AddRange(TreeListColumn[] columns) { foreach (TreeListColumn c in columns) Add(c); }

		public void Clear()
		{
			foreach (TreeListColumn c in list) c.TreeList = null;
			list.Clear();
			treeList.RefreshNodeTexts();
		}

		public IEnumerator<TreeListColumn> GetEnumerator() { return list.GetEnumerator(); }
		IEnumerator IEnumerable.GetEnumerator() { return list.GetEnumerator(); }
	}
}
