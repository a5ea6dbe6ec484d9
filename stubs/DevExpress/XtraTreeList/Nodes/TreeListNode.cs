// Stand-in for DevExpress TreeListNode (not served here): only what the program uses; a node of the TreeList model, shown by a TreeNode.
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraTreeList.Columns;

namespace DevExpress.XtraTreeList.Nodes
{
	public class TreeListNode
	{
		readonly List<object> values = new List<object>();
		CheckState checkState;
		bool expanded;
		bool visible = true;
		int imageIndex = -1;
		int selectImageIndex = -1;

		public TreeListNode(int id, TreeList treeList)
		{
			Id = id;
			TreeList = treeList;
			Nodes = new TreeListNodes(treeList, this);
		}

		internal TreeNode View { get; set; }
		internal object Record { get; set; }
		internal TreeListNodes Owner { get; set; }

		public int Id { get; }
		public TreeList TreeList { get; }
		public TreeListNodes Nodes { get; }
		public object Tag { get; set; }
		public TreeListNode ParentNode { get; internal set; }
		public int Level { get { return ParentNode == null ? 0 : ParentNode.Level + 1; } }
		public TreeListNode FirstNode { get { return Nodes.FirstNode; } }
		public TreeListNode LastNode { get { return Nodes.LastNode; } }
		public TreeListNode NextNode { get { return Sibling(1); } }

		TreeListNode Sibling(int offset)
		{
			int i = Owner == null ? -1 : Owner.IndexOf(this) + offset;
			return i >= 0 && Owner != null && i < Owner.Count ? Owner[i] : null;
		}

		internal bool IsShown { get { return Visible && (ParentNode == null || ParentNode.IsShown); } }

		public bool HasAsParent(TreeListNode node)
		{
			for (TreeListNode p = ParentNode; p != null; p = p.ParentNode) if (p == node) return true;
			return false;
		}

		public CheckState CheckState
		{
			get { return checkState; }
			// An Indeterminate state is stored but the TreeView box shows it unchecked, unlike the
			// tree list, which draws a third, grayed state.
			set { checkState = value; if (TreeList != null) TreeList.SetViewChecked(this); }
		}

		public bool Checked
		{
			get { return checkState == CheckState.Checked; }
			set { CheckState = value ? CheckState.Checked : CheckState.Unchecked; }
		}

		internal void SetCheckStateCore(CheckState state) { checkState = state; }
		internal void SetExpandedCore(bool value) { expanded = value; }

		public bool Expanded
		{
			get { return expanded; }
			set { expanded = value; if (TreeList != null) TreeList.SetViewExpanded(this); }
		}

		public void ExpandAll()
		{
			Expanded = true;
			foreach (TreeListNode child in Nodes) child.ExpandAll();
		}

		public bool Visible
		{
			get { return visible; }
			set
			{
				if (visible == value) return;
				visible = value;
				if (TreeList == null || Owner == null) return;
				if (value) TreeList.AttachView(this); else TreeList.DetachView(this);
			}
		}

		public bool Selected
		{
			get { return TreeList != null && TreeList.Selection.Contains(this); }
			set
			{
				if (TreeList == null) return;
				if (value) TreeList.Selection.Add(this); else TreeList.Selection.Remove(this);
			}
		}

		public bool Focused
		{
			get { return TreeList != null && TreeList.FocusedNode == this; }
			set { if (value && TreeList != null) TreeList.FocusedNode = this; }
		}

		public int ImageIndex
		{
			get { return imageIndex; }
			set { imageIndex = value; if (TreeList != null) TreeList.ApplyImages(this); }
		}

		public int SelectImageIndex
		{
			get { return selectImageIndex; }
			set { selectImageIndex = value; if (TreeList != null) TreeList.ApplyImages(this); }
		}


		TreeListColumn ColumnOf(object column)
		{
			if (TreeList == null) return null;
			if (column is TreeListColumn) return (TreeListColumn)column;
			if (column is int) return (int)column >= 0 && (int)column < TreeList.Columns.Count ? TreeList.Columns[(int)column] : null;
			return column == null ? null : TreeList.Columns[column.ToString()];
		}

		public object GetValue(object column)
		{
			TreeListColumn c = ColumnOf(column);
			if (c == null)
			{
				// A field with no column is read from the bound record.
				object field = column is string ? TreeList.ReadField(Record, (string)column) : TreeList.NoField;
				return field == TreeList.NoField ? null : field;
			}
			if (Record != null) return TreeList.GetRecordValue(this, c);
			return c.AbsoluteIndex < values.Count ? values[c.AbsoluteIndex] : null;
		}

		public void SetValue(object column, object value)
		{
			TreeListColumn c = ColumnOf(column);
			// As the tree list does, an unchanged value raises no CellValueChanged (handlers that set the value again end).
			if (c == null || Equals(GetValue(c), value)) return;
			if (Record != null) { if (!TreeList.SetRecordValue(this, c, value)) return; }
			else SetValueCore(c, value);
			UpdateView();
			TreeList.RaiseCellValueChanged(this, c, value);
		}

		internal void SetValueCore(TreeListColumn column, object value)
		{
			while (values.Count <= column.AbsoluteIndex) values.Add(null);
			values[column.AbsoluteIndex] = value;
		}

		public object this[object column]
		{
			get { return GetValue(column); }
			set { SetValue(column, value); }
		}

		public string GetDisplayText(object column)
		{
			TreeListColumn c = ColumnOf(column);
			object value = GetValue(column);
			return c != null ? c.Format.GetDisplayText(value) : Convert.ToString(value);
		}

		internal void UpdateView()
		{
			if (View == null || TreeList == null) return;
			View.Text = TreeList.TextOf(this);
			TreeList.ApplyImages(this);
		}
	}
}
