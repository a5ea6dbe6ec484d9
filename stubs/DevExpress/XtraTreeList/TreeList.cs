// Stand-in for DevExpress TreeList (not served here): only what the program uses, on a TreeView (one text per node: the visible columns' values).
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;

namespace DevExpress.XtraTreeList
{
	public class TreeList : TreeView, ISupportInitialize
	{
		public interface IVirtualTreeListData
		{
			void VirtualTreeGetChildNodes(VirtualTreeGetChildNodesInfo info);
			void VirtualTreeGetCellValue(VirtualTreeGetCellValueInfo info);
			void VirtualTreeSetCellValue(VirtualTreeSetCellValueInfo info);
		}

		object dataSource;
		TreeListNode focusedNode;
		int nextId;
		bool quiet;
		TreeListNode dragNode;
		TreeListColumn editColumn;

		public TreeList()
		{
			Columns = new TreeListColumnCollection(this);
			Nodes = new TreeListNodes(this, null);
			Selection = new TreeListMultiSelection(this);
			HideSelection = false;
			ItemDrag += (s, e) => StartDrag(e.Item as TreeNode);
		}

		public new TreeListNodes Nodes { get; }
		public TreeListColumnCollection Columns { get; }
		public TreeListMultiSelection Selection { get; }
		public TreeListOptionsView OptionsView { get; } = new TreeListOptionsView();
		public TreeListOptionsBehavior OptionsBehavior { get; } = new TreeListOptionsBehavior();
		public TreeListOptionsSelection OptionsSelection { get; } = new TreeListOptionsSelection();
		public TreeListOptionsDragAndDrop OptionsDragAndDrop { get; } = new TreeListOptionsDragAndDrop();
		public TreeListOptionsNavigation OptionsNavigation { get; } = new TreeListOptionsNavigation();
		/// <summary>
		/// The print and clipboard options are kept but nothing here prints or copies; the tree
		/// list uses them for printing and Ctrl+C copying.
		/// </summary>
		public TreeListOptionsPrint OptionsPrint { get; } = new TreeListOptionsPrint();
		public TreeListOptionsClipboard OptionsClipboard { get; } = new TreeListOptionsClipboard();
		public TreeListAppearanceCollection Appearance { get; } = new TreeListAppearanceCollection();
		public string KeyFieldName { get; set; } = "ID";
		public string ParentFieldName { get; set; } = "ParentID";
		/// <summary>
		/// PreviewFieldName is stored but no preview text is ever shown, unlike the tree list,
		/// which can show a preview row under each node.
		/// </summary>
		public string PreviewFieldName { get; set; }
		public string ImageIndexFieldName { get; set; }
		public object RootValue { get; set; }
		/// <summary>
		/// This maps to the TreeView's ImageList, so a value that is not an ImageList is dropped as
		/// null; the tree list also accepts image collections here.
		/// </summary>
		public object SelectImageList { get => ImageList; set => ImageList = value as ImageList; }

		public event FocusedNodeChangedEventHandler FocusedNodeChanged;
		public event NodeEventHandler AfterCheckNode;
		public new event NodeEventHandler AfterExpand;
		public new event NodeEventHandler AfterCollapse;
		public event CellValueChangedEventHandler CellValueChanging;
		public event CellValueChangedEventHandler CellValueChanged;
		public event EventHandler SelectionChanged;
		public event BeforeDragNodeEventHandler BeforeDragNode;
		public event AfterDragNodeEventHandler AfterDragNode;
		public event CustomDrawNodeCheckBoxEventHandler CustomDrawNodeCheckBox;
		/// <summary>
		/// Repository items and a column's ColumnEdit are kept but never used; editing is always
		/// the TreeView's plain label text box.
		/// </summary>
		public DevExpress.XtraEditors.Repository.RepositoryItemCollection RepositoryItems { get; } = new DevExpress.XtraEditors.Repository.RepositoryItemCollection();

		public void BeginInit() { }
		public void EndInit() { }
		public void BeginUnboundLoad() { BeginUpdate(); }
		public void EndUnboundLoad() { EndUpdate(); }

		public object DataSource
		{
			get { return dataSource; }
			// The nodes are rebuilt only when DataSource is set or RefreshDataSource is called;
			// this stub does not follow list change notifications from the source the way the
			// bound tree list does.
			set { dataSource = value; RefreshDataSource(); }
		}

		public TreeListNode FocusedNode
		{
			get { return focusedNode; }
			set
			{
				if (value != null && value.View != null) SelectedNode = value.View;
				else SetFocusedNode(value);
			}
		}

		public TreeListNode AppendNode(object nodeData, TreeListNode parentNode, object tag = null)
		{
			TreeListNode node = new TreeListNode(nextId++, this) { Tag = tag };
			object[] values = nodeData as object[];
			if (values != null)
				for (int i = 0; i < values.Length && i < Columns.Count; i++) node.SetValueCore(Columns[i], values[i]);
			(parentNode == null ? Nodes : parentNode.Nodes).Add(node);
			return node;
		}

		public TreeListNode AppendNode(object nodeData, int parentNodeId) { return AppendNode(nodeData, FindNodeByID(parentNodeId)); }

		public TreeListNode FindNodeByID(int id) { return Find(n => n.Id == id); }
		public TreeListNode FindNodeByFieldValue(string fieldName, object value) { return Find(n => Equals(n.GetValue(fieldName), value) || (value != null && n.GetValue(fieldName) != null && n.GetValue(fieldName).ToString() == value.ToString())); }

		TreeListNode Find(Predicate<TreeListNode> match)
		{
			foreach (TreeListNode n in GetNodeList()) if (match(n)) return n;
			return null;
		}

		public List<TreeListNode> GetNodeList()
		{
			List<TreeListNode> list = new List<TreeListNode>();
			Collect(Nodes, list);
			return list;
		}

		static void Collect(TreeListNodes nodes, List<TreeListNode> list)
		{
			foreach (TreeListNode n in nodes) { list.Add(n); Collect(n.Nodes, list); }
		}

		public object GetDataRecordByNode(TreeListNode node) { return node == null ? null : node.Record ?? node.Tag; }
		public int GetNodeIndex(TreeListNode node) { return node == null ? -1 : node.Owner.IndexOf(node); }

		public void SetNodeIndex(TreeListNode node, int index)
		{
			if (node == null) return;
			TreeListNodes owner = node.Owner;
			owner.Detach(node);
			owner.Insert(Math.Max(0, Math.Min(index, owner.Count)), node);
		}

		public bool MoveNode(TreeListNode sourceNode, TreeListNode destinationNode)
		{
			if (sourceNode == null || sourceNode == destinationNode || (destinationNode != null && destinationNode.HasAsParent(sourceNode))) return false;
			sourceNode.Owner.Detach(sourceNode);
			(destinationNode == null ? Nodes : destinationNode.Nodes).Add(sourceNode);
			return true;
		}

		public int GetVisibleIndexByNode(TreeListNode node)
		{
			int i = 0;
			foreach (TreeListNode n in GetNodeList())
			{
				// Nodes under a collapsed parent still count here; the tree list counts only the
				// rows its expanded parents show.
				if (!n.IsShown) continue;
				if (n == node) return i;
				i++;
			}
			return -1;
		}

		public void DeleteSelectedNodes()
		{
			foreach (TreeListNode n in new List<TreeListNode>(Selection)) if (n.Owner != null) n.Owner.Remove(n);
			Selection.Clear();
		}

		/// <summary>
		/// The column is ignored: the whole node is focused and selected, not a single cell.
		/// </summary>
		public void SelectCell(TreeListNode node, TreeListColumn column) { FocusedNode = node; Selection.Set(node); }
		public void RefreshNode(TreeListNode node) { if (node != null) node.UpdateView(); }
		public void RefreshCell(TreeListNode node, TreeListColumn column) { RefreshNode(node); }

		public new void ExpandAll()
		{
			foreach (TreeListNode n in GetNodeList()) n.Expanded = true;
		}

		public TreeListHitInfo CalcHitInfo(Point pt)
		{
			TreeListHitInfo info = new TreeListHitInfo();
			TreeViewHitTestInfo hit = HitTest(pt);
			info.Node = hit.Node == null ? null : hit.Node.Tag as TreeListNode;
			if (info.Node == null) { info.HitInfoType = HitInfoType.Empty; return info; }
			switch (hit.Location)
			{
				case TreeViewHitTestLocations.PlusMinus: info.HitInfoType = HitInfoType.Button; break;
				case TreeViewHitTestLocations.StateImage: info.HitInfoType = HitInfoType.NodeCheckBox; break;
				case TreeViewHitTestLocations.Image: info.HitInfoType = HitInfoType.SelectImage; break;
				// A label hit always reports the first visible column, because the whole row is
				// one label; the tree list reports the column under the point.
				case TreeViewHitTestLocations.Label: info.HitInfoType = HitInfoType.Cell; info.Column = FirstVisibleColumn(); break;
				default: info.HitInfoType = HitInfoType.Row; break;
			}
			return info;
		}

		// Where a drag over the tree would put the node: before, after or under the node at the point.
		public DXDragEventArgs GetDXDragEventArgs(DragEventArgs e)
		{
			TreeListNode target;
			DragInsertPosition position = InsertPositionAt(PointToClient(new Point(e.X, e.Y)), out target);
			return new DXDragEventArgs(e.Data.GetData(typeof(TreeListNode)) as TreeListNode, target, position);
		}

		DragInsertPosition InsertPositionAt(Point pt, out TreeListNode target)
		{
			target = CalcHitInfo(pt).Node;
			if (target == null || target.View == null) return DragInsertPosition.None;
			if (OptionsDragAndDrop.DropNodesMode == DropNodesMode.Advanced)
			{
				Rectangle r = target.View.Bounds;
				if (pt.Y < r.Top + r.Height / 4) return DragInsertPosition.Before;
				if (pt.Y > r.Bottom - r.Height / 4) return DragInsertPosition.After;
			}
			return DragInsertPosition.AsChild;
		}

		// Data binding: the records of DataSource become nodes (KeyFieldName/ParentFieldName make the hierarchy).
		public void RefreshDataSource()
		{
			if (dataSource == null) { Nodes.Clear(); return; }
			// As the real control, the rows whose records are still in the source stay selected.
			List<object> selected = new List<object>();
			foreach (TreeListNode n in Selection) selected.Add(n.Record);
			BeginUpdate();
			try
			{
				Nodes.Clear();
				IVirtualTreeListData virtualData = dataSource as IVirtualTreeListData;
				IList roots = null;
				if (virtualData != null)
				{
					VirtualTreeGetChildNodesInfo info = new VirtualTreeGetChildNodesInfo(dataSource);
					virtualData.VirtualTreeGetChildNodes(info);
					roots = info.Children;
				}
				IEnumerable records = roots ?? (dataSource is IListSource ? ((IListSource)dataSource).GetList() : dataSource as IEnumerable);
				if (records == null) return;
				List<object> list = new List<object>();
				foreach (object r in records) list.Add(r);
				if (virtualData == null && Columns.Count == 0 && list.Count > 0) PopulateColumns(list[0]);
				bool hierarchy = virtualData == null && list.Count > 0 && ReadField(list[0], KeyFieldName) != NoField && ReadField(list[0], ParentFieldName) != NoField;
				if (!hierarchy) { foreach (object r in list) AddRecord(r, null); return; }
				Dictionary<string, TreeListNode> byKey = new Dictionary<string, TreeListNode>();
				List<TreeListNode> created = new List<TreeListNode>();
				foreach (object r in list)
				{
					TreeListNode node = new TreeListNode(nextId++, this) { Record = r };
					created.Add(node);
					byKey[Convert.ToString(ReadField(r, KeyFieldName))] = node;
				}
				foreach (TreeListNode node in created)
				{
					object parentKey = ReadField(node.Record, ParentFieldName);
					TreeListNode parent;
					if (parentKey == null || Equals(Convert.ToString(parentKey), Convert.ToString(RootValue)) || !byKey.TryGetValue(Convert.ToString(parentKey), out parent) || parent == node) Nodes.Add(node);
					else parent.Nodes.Add(node);
				}
			}
			finally
			{
				foreach (object r in selected) Selection.Add(Find(n => n.Record != null && n.Record == r));
				EndUpdate();
			}
		}

		void AddRecord(object record, TreeListNode parent)
		{
			TreeListNode node = new TreeListNode(nextId++, this) { Record = record };
			(parent == null ? Nodes : parent.Nodes).Add(node);
			IVirtualTreeListData virtualData = record as IVirtualTreeListData;
			if (virtualData == null || record == dataSource) return;
			VirtualTreeGetChildNodesInfo info = new VirtualTreeGetChildNodesInfo(record);
			virtualData.VirtualTreeGetChildNodes(info);
			// Here every record's children are fetched at once, recursively, not when a node is
			// first expanded as in the tree list's virtual mode.
			if (info.Children != null) foreach (object child in info.Children) AddRecord(child, node);
		}

		void PopulateColumns(object record)
		{
			int i = 0;
			foreach (PropertyDescriptor p in TypeDescriptor.GetProperties(record))
				Columns.Add(new TreeListColumn { FieldName = p.Name, Caption = p.Name, VisibleIndex = i++ });
		}

		internal static readonly object NoField = new object();

		internal static object ReadField(object record, string fieldName)
		{
			if (record == null || string.IsNullOrEmpty(fieldName)) return NoField;
			PropertyDescriptor p = TypeDescriptor.GetProperties(record).Find(fieldName, false);
			return p == null ? NoField : p.GetValue(record);
		}

		internal object GetRecordValue(TreeListNode node, TreeListColumn column)
		{
			IVirtualTreeListData virtualData = (node.Record as IVirtualTreeListData) ?? (dataSource as IVirtualTreeListData);
			if (virtualData != null && column != null)
			{
				VirtualTreeGetCellValueInfo info = new VirtualTreeGetCellValueInfo(node.Record, column);
				virtualData.VirtualTreeGetCellValue(info);
				return info.CellData;
			}
			object value = ReadField(node.Record, column != null ? column.FieldName : null);
			return value == NoField ? null : value;
		}

		internal bool SetRecordValue(TreeListNode node, TreeListColumn column, object value)
		{
			IVirtualTreeListData virtualData = (node.Record as IVirtualTreeListData) ?? (dataSource as IVirtualTreeListData);
			if (virtualData != null)
			{
				VirtualTreeSetCellValueInfo info = new VirtualTreeSetCellValueInfo(node.Record, column, GetRecordValue(node, column), value);
				virtualData.VirtualTreeSetCellValue(info);
				return !info.Cancel;
			}
			PropertyDescriptor p = TypeDescriptor.GetProperties(node.Record).Find(column.FieldName, false);
			if (p == null || p.IsReadOnly) return false;
			p.SetValue(node.Record, value == null || p.PropertyType.IsInstanceOfType(value) ? value : p.Converter.ConvertFrom(null, System.Globalization.CultureInfo.CurrentCulture, value));
			return true;
		}

		TreeListColumn FirstVisibleColumn()
		{
			TreeListColumn first = null;
			foreach (TreeListColumn c in Columns) if (c.Visible && (first == null || c.VisibleIndex < first.VisibleIndex)) first = c;
			return first;
		}

		// The text of a node: the display texts of the visible columns, in their order.
		internal string TextOf(TreeListNode node)
		{
			List<TreeListColumn> visible = new List<TreeListColumn>();
			foreach (TreeListColumn c in Columns) if (c.Visible) visible.Add(c);
			visible.Sort((a, b) => a.VisibleIndex.CompareTo(b.VisibleIndex));
			List<string> texts = new List<string>();
			foreach (TreeListColumn c in visible) texts.Add(node.GetDisplayText(c));
			return string.Join("  ", texts.ToArray());
		}

		internal TreeNode CreateView(TreeListNode node)
		{
			TreeNode view = new TreeNode(TextOf(node)) { Tag = node };
			node.View = view;
			ApplyImages(node);
			ApplySelectionLook(node);
			foreach (TreeListNode child in node.Nodes) if (child.Visible) view.Nodes.Add(CreateView(child));
			quiet = true;
			try { view.Checked = node.Checked; if (node.Expanded) view.Expand(); }
			finally { quiet = false; }
			return view;
		}

		internal void ApplyImages(TreeListNode node)
		{
			if (node.View == null) return;
			int image = node.ImageIndex;
			if (!string.IsNullOrEmpty(ImageIndexFieldName) && node.Record != null)
			{
				object v = ReadField(node.Record, ImageIndexFieldName);
				if (v != NoField && v != null) try { image = Convert.ToInt32(v); } catch (Exception) { }
			}
			node.View.ImageIndex = image;
			node.View.SelectedImageIndex = node.SelectImageIndex >= 0 ? node.SelectImageIndex : image;
		}

		internal void ApplySelectionLook(TreeListNode node)
		{
			if (node.View == null) return;
			bool selected = Selection.Contains(node) && node != focusedNode;
			node.View.BackColor = selected ? SystemColors.Highlight : Color.Empty;
			node.View.ForeColor = selected ? SystemColors.HighlightText : Color.Empty;
		}

		// Shows a node added to (or shown again in) the model at its place among its shown siblings.
		internal void AttachView(TreeListNode node)
		{
			if (!node.Visible) return;
			TreeNodeCollection target;
			if (node.ParentNode == null) target = base.Nodes;
			else if (node.ParentNode.View != null) target = node.ParentNode.View.Nodes;
			else return;
			int index = 0;
			foreach (TreeListNode sibling in node.Owner)
			{
				if (sibling == node) break;
				if (sibling.View != null) index++;
			}
			target.Insert(index, CreateView(node));
		}

		internal void DetachView(TreeListNode node)
		{
			if (node.View == null) return;
			node.View.Remove();
			ClearViews(node);
		}

		static void ClearViews(TreeListNode node)
		{
			node.View = null;
			foreach (TreeListNode child in node.Nodes) ClearViews(child);
		}

		internal void SetViewChecked(TreeListNode node)
		{
			if (node.View == null) return;
			quiet = true;
			try { node.View.Checked = node.Checked; }
			finally { quiet = false; }
		}

		internal void SetViewExpanded(TreeListNode node)
		{
			if (node.View == null) return;
			if (node.Expanded) node.View.Expand(); else node.View.Collapse();
		}

		internal void DeleteRecord(TreeListNode node)
		{
			IList records = dataSource is IListSource ? ((IListSource)dataSource).GetList() : dataSource as IList;
			if (records != null && node.Record != null && !records.IsReadOnly && !records.IsFixedSize) records.Remove(node.Record);
		}

		internal void OnNodeRemoved(TreeListNode node)
		{
			if (Selection.Contains(node)) Selection.Remove(node);
			if (focusedNode != null && (focusedNode == node || focusedNode.HasAsParent(node))) SetFocusedNode(null);
		}

		internal void RaiseCellValueChanging(TreeListNode node, TreeListColumn column, object value)
		{
			CellValueChanging?.Invoke(this, new CellValueChangedEventArgs(column, node, value));
		}

		internal void RaiseCellValueChanged(TreeListNode node, TreeListColumn column, object value)
		{
			CellValueChanged?.Invoke(this, new CellValueChangedEventArgs(column, node, value));
		}

		internal void RaiseSelectionChanged() { SelectionChanged?.Invoke(this, EventArgs.Empty); }

		void SetFocusedNode(TreeListNode node)
		{
			if (node == focusedNode) return;
			TreeListNode old = focusedNode;
			focusedNode = node;
			if (old != null) ApplySelectionLook(old);
			if (node != null) ApplySelectionLook(node); // the focused node has the tree's own selection look
			FocusedNodeChanged?.Invoke(this, new FocusedNodeChangedEventArgs(old, node));
		}

		protected override void OnHandleCreated(EventArgs e)
		{
			// CheckBoxes and LabelEdit are read only once, when the handle is created, so later
			// changes to ShowCheckBoxes or to the columns take no effect; the tree list applies
			// them at once.
			CheckBoxes = OptionsView.ShowCheckBoxes;
			LabelEdit = Columns.Count > 0; // OnBeforeLabelEdit asks OptionsBehavior.Editable, which may change later
			base.OnHandleCreated(e);
		}

		protected override void OnAfterSelect(TreeViewEventArgs e)
		{
			base.OnAfterSelect(e);
			TreeListNode node = e.Node == null ? null : e.Node.Tag as TreeListNode;
			if (node != null && !quiet)
			{
				// Only Ctrl+click toggles single nodes; Shift+click range selection is not
				// supported here.
				if (OptionsSelection.MultiSelect && (ModifierKeys & Keys.Control) != 0)
				{
					if (Selection.Contains(node)) Selection.Remove(node); else Selection.Add(node);
				}
				else Selection.Set(node);
			}
			SetFocusedNode(node);
		}

		// A check box that the program reports as disabled cannot be checked by the user.
		protected override void OnBeforeCheck(TreeViewCancelEventArgs e)
		{
			base.OnBeforeCheck(e);
			TreeListNode node = e.Node.Tag as TreeListNode;
			if (node == null || quiet || CustomDrawNodeCheckBox == null) return;
			CustomDrawNodeCheckBoxEventArgs args = new CustomDrawNodeCheckBoxEventArgs(node);
			CustomDrawNodeCheckBox(this, args);
			if (args.ObjectArgs.State == DevExpress.Utils.Drawing.ObjectState.Disabled) e.Cancel = true;
		}

		protected override void OnAfterCheck(TreeViewEventArgs e)
		{
			base.OnAfterCheck(e);
			TreeListNode node = e.Node.Tag as TreeListNode;
			if (node == null || quiet) return;
			node.SetCheckStateCore(e.Node.Checked ? CheckState.Checked : CheckState.Unchecked);
			AfterCheckNode?.Invoke(this, new NodeEventArgs(node));
		}

		protected override void OnAfterExpand(TreeViewEventArgs e)
		{
			base.OnAfterExpand(e);
			TreeListNode node = e.Node.Tag as TreeListNode;
			if (node == null) return;
			node.SetExpandedCore(true);
			AfterExpand?.Invoke(this, new NodeEventArgs(node));
		}

		protected override void OnAfterCollapse(TreeViewEventArgs e)
		{
			base.OnAfterCollapse(e);
			TreeListNode node = e.Node.Tag as TreeListNode;
			if (node == null) return;
			node.SetExpandedCore(false);
			AfterCollapse?.Invoke(this, new NodeEventArgs(node));
		}

		// In-place editing: the label shows the first visible column's value while it is edited.
		protected override void OnBeforeLabelEdit(NodeLabelEditEventArgs e)
		{
			TreeListNode node = e.Node.Tag as TreeListNode;
			editColumn = FirstVisibleColumn();
			// Only the first visible column can be edited, with a plain text box; the tree list
			// edits the focused column's cell with its own editor.
			if (node == null || editColumn == null || !OptionsBehavior.Editable || !editColumn.OptionsColumn.AllowEdit) { e.CancelEdit = true; return; }
			base.OnBeforeLabelEdit(e);
			if (!e.CancelEdit) e.Node.Text = node.GetDisplayText(editColumn);
		}

		protected override void OnAfterLabelEdit(NodeLabelEditEventArgs e)
		{
			base.OnAfterLabelEdit(e);
			TreeListNode node = e.Node.Tag as TreeListNode;
			e.CancelEdit = true;
			if (node == null || editColumn == null) return;
			if (e.Label != null)
			{
				DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventArgs validate = new DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventArgs(e.Label);
				ValidatingEditor?.Invoke(this, validate);
				if (validate.Valid)
				{
					// CellValueChanging is raised once, just before the value is committed; the
					// tree list raises it as the value changes inside the editor.
					RaiseCellValueChanging(node, editColumn, validate.Value);
					node.SetValue(editColumn, validate.Value);
				}
			}
			BeginInvoke(new MethodInvoker(node.UpdateView));
		}

		public event DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventHandler ValidatingEditor;

		// Node dragging inside the tree (OptionsDragAndDrop.DragNodesMode).
		void StartDrag(TreeNode view)
		{
			TreeListNode node = view == null ? null : view.Tag as TreeListNode;
			if (node == null || OptionsDragAndDrop.DragNodesMode == DragNodesMode.None) return;
			BeforeDragNodeEventArgs before = new BeforeDragNodeEventArgs(node);
			BeforeDragNode?.Invoke(this, before);
			if (!before.CanDrag) return;
			dragNode = node;
			DoDragDrop(new DataObject(typeof(TreeListNode).FullName, node), DragDropEffects.Move | DragDropEffects.Copy);
			dragNode = null;
		}

		protected override void OnDragOver(DragEventArgs e)
		{
			if (dragNode != null && e.Data.GetDataPresent(typeof(TreeListNode)) && OptionsDragAndDrop.DropNodesMode != DropNodesMode.None) e.Effect = DragDropEffects.Move;
			base.OnDragOver(e);
		}

		// The user's DragDrop runs first; an effect it leaves set lets the tree move the node itself.
		protected override void OnDragDrop(DragEventArgs e)
		{
			base.OnDragDrop(e);
			TreeListNode node = dragNode;
			if (node == null || e.Effect == DragDropEffects.None || node.Owner == null) return;
			TreeListNode target;
			DragInsertPosition position = InsertPositionAt(PointToClient(new Point(e.X, e.Y)), out target);
			if (target == node || (target != null && target.HasAsParent(node))) return;
			node.Owner.Detach(node);
			if (position == DragInsertPosition.None) Nodes.Add(node);
			else if (position == DragInsertPosition.Before) target.Owner.Insert(target.Owner.IndexOf(target), node);
			else if (position == DragInsertPosition.After) target.Owner.Insert(target.Owner.IndexOf(target) + 1, node);
			else target.Nodes.Add(node);
			AfterDragNode?.Invoke(this, new AfterDragNodeEventArgs(node));
		}

		internal void RefreshNodeTexts()
		{
			foreach (TreeListNode n in GetNodeList()) n.UpdateView();
		}
	}
}
