/*
 * Shows the viewer's groups and folders as a tree and lets the user create, rename, move, sort,
 * delete, show and hide them through a context menu, inline editing and drag and drop. The shared
 * group list lives in Configuration.GroupMng; ReDraw reloads it from the viewer through IVIZZARD
 * and rebuilds the tree recursively from the root groups. Most edit handlers instead call IVIZZARD
 * and then patch the list and the tree in place. Each tree node keeps its GroupVO in Tag, which is
 * how a handler gets from a node back to the viewer's group ID. Handlers that change group
 * structure or titles also call Configuration.GroupMng.Change().
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using AxVIZCore3DLib;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.Utils;
using GroupVO = PeldaNo.GroupVO;
using DevExpress.XtraTreeList;
using Jalrirel.VIZZARD.Dialogs;
using PeldaNo;
using Jalrirel.VIZZARD.Interface;
using Jalrirel.VIZZARD.Util;

namespace Jalrirel.VIZZARD.Controls
{
	public partial class GroupControl : DevExpress.XtraEditors.XtraUserControl
	{
		/// <summary>
		/// Reads through to Configuration.GroupMng.list on every access, so it sees the new list
		/// after ReDraw replaces it; the local variable named list in SortingNodes hides this
		/// property.
		/// </summary>
		private List<GroupVO> list
		{
			get { return Configuration.GroupMng.list; }
		}
		
		/// <summary>
		/// Target of every IVIZZARD call here; it is public and never assigned in this class, and
		/// only ReDraw returns early when it is null.
		/// </summary>
		public AxVIZCore3D vizcore;

		/// <summary>
		/// Replaces the designer's default menu captions with resource text looked up by key.
		/// </summary>
		public void SetLanguage()
		{
			tmAddFolder.Text = ResourceManager.GetResource("CM0062");
			tmAddGroup.Text = ResourceManager.GetResource("CM0063");
			tmSort.Text = ResourceManager.GetResource("CM0064");
			tmAllDelete.Text = ResourceManager.GetResource("CM0065");
			tmUpdate.Text = ResourceManager.GetResource("CM0066");
			tmShow.Text = ResourceManager.GetResource("CM0067");
			tmHide.Text = ResourceManager.GetResource("CM0068");
			tmHide2.Text = ResourceManager.GetResource("CM0069");
			tmReName.Text = ResourceManager.GetResource("CM0070");
			tmDelete.Text = ResourceManager.GetResource("CM0071");
		}
		public GroupControl()
		{
			InitializeComponent();
			// Must follow InitializeComponent, since it configures the treeListView that the
			// designer code creates.
			Init_TreeList();
		}

		private void Init_TreeList()
		{
			treeListView.BeginUpdate();
			treeListView.OptionsSelection.MultiSelect = true;
			// Column headers are hidden by the designer, so this single column only holds each
			// node's title in cell 0, which AppendNode fills and tmReName overwrites.
			treeListView.Columns.Add();
			treeListView.Columns[0].Caption = ResourceManager.GetResource("TXT0056","그룹 리스트");
			treeListView.Columns[0].VisibleIndex = 0;
			treeListView.EndUpdate();
		}

		/// <summary>
		/// Empties the shared list and the tree but leaves the viewer's groups alone, unlike
		/// tmAllDelete.
		/// </summary>
		public void Clear()
		{
			list.Clear();
			treeListView.Nodes.Clear();
		}

		/// <summary>
		/// Replaces the shared list with the viewer's groups, then appends each root group and
		/// recurses into its subgroups inside one unbound load; the selection is cleared because
		/// the previously selected nodes were all removed.
		/// </summary>
		public void ReDraw()
		{
			if(vizcore == null) return;

			Configuration.GroupMng.list = IVIZZARD.GetAllGroups(vizcore);

			treeListView.BeginUnboundLoad();
			treeListView.Nodes.Clear();

			List<GroupVO> rootList = Configuration.GroupMng.GetRootGroup();
			for(int g=0; g<rootList.Count; g++)
			{
				TreeListNode n = CreateNode(null, rootList[g]);
				CreateSubNode(n, rootList[g]);
			}
			
			treeListView.Selection.Clear();
			treeListView.ExpandAll();
			treeListView.EndUnboundLoad();
			
			Configuration.GroupMng.Change();
		}

		/// <summary>
		/// Depth-first: each child is appended under ParentNode and its own subtree is built before
		/// the next sibling, so the tree follows the order GetSubGroup returns.
		/// </summary>
		private void CreateSubNode(TreeListNode ParentNode, GroupVO group)
		{
			List<GroupVO> subGroup = Configuration.GroupMng.GetSubGroup(group.ID);
			for(int g=0; g<subGroup.Count; g++)
			{
				TreeListNode n = CreateNode(ParentNode, subGroup[g]);
				CreateSubNode(n, subGroup[g]);
			}
		}
		
		/// <summary>
		/// Image indexes point into imageCollection1: 2 for a group, 0 (closed folder) otherwise;
		/// AfterExpand and AfterCollapse switch folders between 0 and 1.
		/// </summary>
		public TreeListNode CreateNode(TreeListNode ParentNode, GroupVO group)
		{
			TreeListNode node = treeListView.AppendNode(new object[]{group.Title}, ParentNode, group);
			node.Checked = true;
			
			if(group.GroupType == GroupType.Group)
			{
				node.ImageIndex = 2;
				node.SelectImageIndex = 2;
			}
			else
			{
				node.ImageIndex = 0;
				node.SelectImageIndex = 0;
			}
			
			return node;
		}

		/// <summary>
		/// With resource text T, titles "T 004" and "T 12" match; removing T leaves " 004" and "
		/// 12", which Convert.ToInt32 parses as 4 and 12 since surrounding whitespace is allowed,
		/// so index ends at 12 and the result is "T 013". Titles such as "T 7a" fail the pattern
		/// and are skipped, and an empty list gives "T 001".
		/// </summary>
		private string GetNewFolderName()
		{
			int index = 0;

			foreach (GroupVO g in list.ToArray())
			{
				string pattern = "^" + ResourceManager.GetResource("TXT0057", "폴더") + " (\\d+)$";
				string str = g.Title;
				if (!System.Text.RegularExpressions.Regex.IsMatch(str, pattern)) continue;

				int number = Convert.ToInt32(str.Replace(ResourceManager.GetResource("TXT0057", "폴더"), ""));
				if (index < number) index = number;
			}

			return ResourceManager.GetResource("TXT0057", "폴더") + " "
				+ Convert.ToInt32(index + 1).ToString("000");
		}

		/// <summary>
		/// Same scheme as GetNewFolderName with a different resource text, so groups and folders
		/// are numbered independently.
		/// </summary>
		private string GetNewGroupName()
		{
			int index = 0;

			foreach (GroupVO g in list.ToArray())
			{
				string pattern = "^" + ResourceManager.GetResource("TXT0058", "그룹") + " (\\d+)$";
				string str = g.Title;
				if (!System.Text.RegularExpressions.Regex.IsMatch(str, pattern)) continue;

				int number = Convert.ToInt32(str.Replace(ResourceManager.GetResource("TXT0058", "그룹"), ""));
				if (index < number) index = number;
			}

			return ResourceManager.GetResource("TXT0058", "그룹") + " "
				+ Convert.ToInt32(index + 1).ToString("000");
		}
		
		/// <summary>
		/// Returns null for a node whose Tag is not a GroupVO; every node appended in this class
		/// gets its GroupVO as Tag.
		/// </summary>
		private GroupVO GetGroupVO(TreeListNode node)
		{
			return node.Tag as GroupVO;
		}
		
		/// <summary>
		/// Depth-first search from the roots by group ID, returning the first match or null;
		/// tmDelete uses the null result to skip nodes that are already gone.
		/// </summary>
		private TreeListNode GetTreeNode(int id)
		{
			foreach (TreeListNode node in treeListView.Nodes)
			{
				if (GetGroupVO(node).ID == id)
					return node;

				TreeListNode ret = GetTreeNode(node, id);
				if (ret != null)
					return ret;
			}
			return null;
		}
		/// <summary>
		/// Searches only below parentNode; parentNode itself is not compared.
		/// </summary>
		private TreeListNode GetTreeNode(TreeListNode parentNode, int id)
		{
			foreach (TreeListNode node in parentNode.Nodes)
			{
				if (GetGroupVO(node).ID == id)
					return node;

				TreeListNode ret = GetTreeNode(node, id);
				if (ret != null)
					return ret;
			}
			return null;
		}
		
		/// <summary>
		/// The new group goes under the first selected node only when that node is a folder;
		/// otherwise it becomes a root group.
		/// </summary>
		public GroupVO NewGroup()
		{
			if (treeListView.Selection.Count > 0)
			{
				GroupVO group = GetGroupVO(treeListView.Selection[0]);
				if (group.GroupType == GroupType.Folder)
				{
					return NewGroup(treeListView.Selection[0]);
				}
			}

			return NewGroup(null);

		}
		/// <summary>
		/// Creates the group in the viewer under the next free group name (parent -1 means root),
		/// fills it with AddModelNodeToGroupNode, then adds it to the list and the tree with the
		/// group icon.
		/// </summary>
		public GroupVO NewGroup(TreeListNode ParentNode)
		{
			Cursor = Cursors.WaitCursor;

			string name = GetNewGroupName();
			int parentID = -1;
			if (ParentNode != null)
				parentID = GetGroupVO(ParentNode).ID;
			GroupVO group = IVIZZARD.CreateGroupNode(vizcore, GroupType.Group, parentID, name);
			IVIZZARD.AddModelNodeToGroupNode(vizcore, group.ID);
			
			list.Add(group);
			
			var node = treeListView.AppendNode(new object[] { group.Title }, ParentNode, group);
			node.Checked = true;
			node.ImageIndex = 2;
			node.SelectImageIndex = 2;
			
			if (ParentNode != null)
				ParentNode.Expanded = true;
			
			
			Configuration.GroupMng.Change();
			
			
			Cursor = Cursors.Default;
			
			return group;
		}

		/// <summary>
		/// Post-order: every node's children are sorted before the node's own level, and Change
		/// runs once per level visited.
		/// </summary>
		private void Sorting(TreeListNodes nodes)
		{
			foreach(TreeListNode node in nodes)
				Sorting(node.Nodes);
			
			SortingNodes(nodes);

			Configuration.GroupMng.Change();
		}
		
		/// <summary>
		/// Ordering comes entirely from GroupVO.CompareTo.
		/// </summary>
		private int CompareNode(TreeListNode x, TreeListNode y)
		{
			GroupVO x1 = GetGroupVO(x);
			GroupVO y1 = GetGroupVO(y);

			int ret = x1.CompareTo(y1);
			if (ret != 0)
			{
				return ret;
			}
			else
			{
				return x1.CompareTo(y1);
			}
		}
		
		/// <summary>
		/// Sorts a separate copy because SetNodeIndex reorders the live collection; placing each
		/// node at index i in ascending order leaves the level in sorted order.
		/// </summary>
		private void SortingNodes(TreeListNodes nodes)
		{
			int[] oldIndexes = new int[nodes.Count];
			for (int i = 0; i < nodes.Count; i++)
				oldIndexes[i] = GetGroupVO(nodes[i]).ID;
				
			List<TreeListNode> list = new List<TreeListNode>();
			for (int i = 0; i < nodes.Count; i++)
				list.Add(nodes[i]);
			list.Sort(CompareNode);
			
			int[] newIndexes = new int[nodes.Count];
			for (int i = 0; i < list.Count; i++)
				newIndexes[i] = GetGroupVO(list[i]).ID;
				
			for (int i = 0; i < list.Count; i++)
			{
				TreeListNode node = list[i];
				treeListView.SetNodeIndex(node, i);
			}
		}
		
		/// <summary>
		/// Children are deleted from last to first so removing one does not shift the indexes still
		/// to visit; at each level the viewer group, the tree node and the list entry are all
		/// removed.
		/// </summary>
		private void DeleteGroup(TreeListNode node)
		{
			for (int i = node.Nodes.Count - 1; i >= 0; i--)
				DeleteGroup(node.Nodes[i]);

			GroupVO group = GetGroupVO(node);
			IVIZZARD.DeleteGroupNode(vizcore, group.ID);
			
			if (node.ParentNode == null)
				treeListView.Nodes.Remove(node);
			else
				node.ParentNode.Nodes.Remove(node);
			if (list.Contains(group))
				list.Remove(group);
			
			Configuration.GroupMng.Change();
		}


		/// <summary>
		/// Only folders switch to the open icon; groups keep index 2.
		/// </summary>
		private void treeListView_AfterExpand(object sender, NodeEventArgs e)
		{
			GroupVO scene = GetGroupVO(e.Node);
			if (scene.GroupType == GroupType.Folder)
			{
				e.Node.ImageIndex = 1;
				e.Node.SelectImageIndex = 1;
			}
		}

		private void treeListView_AfterCollapse(object sender, NodeEventArgs e)
		{
			GroupVO scene = GetGroupVO(e.Node);
			if (scene.GroupType == GroupType.Folder)
			{
				e.Node.ImageIndex = 0;
				e.Node.SelectImageIndex = 0;
			}
		}

		/// <summary>
		/// Commits an inline edit to the GroupVO and the viewer; a null value becomes an empty
		/// title through Convert.ToString.
		/// </summary>
		private void treeListView_CellValueChanged(object sender, CellValueChangedEventArgs e)
		{
			GroupVO group = GetGroupVO(e.Node);
			group.Title = Convert.ToString(e.Value);
			IVIZZARD.RenameGroupNode(vizcore, group.ID, group.Title);
			Configuration.GroupMng.Change();
		}

		/// <summary>
		/// Parent before the drag, so AfterDragNode can tell whether the node changed parent; null
		/// means it was a root.
		/// </summary>
		TreeListNode DragParentNode = null;
		private void treeListView_BeforeDragNode(object sender, BeforeDragNodeEventArgs e)
		{
			DragParentNode = e.Node.ParentNode;
			
		}
		/// <summary>
		/// Runs after the tree has moved the nodes. A drop under a group is undone by reloading
		/// through ReDraw; otherwise the viewer is told about the new parent and position, and the
		/// other selected nodes are placed right after the dragged one. Example: if the dragged
		/// node is first in the selection and lands at index 2, two more selected nodes are placed
		/// at 3 and 4.
		/// </summary>
		private void treeListView_AfterDragNode(object sender, NodeEventArgs e)
		{
			GroupVO parentGroup = null;
			if (e.Node.ParentNode != null)
				parentGroup = GetGroupVO(e.Node.ParentNode);
			GroupVO thisGroup = GetGroupVO(e.Node);
			
			//폴더 하위에만 드롭 가능
			if(parentGroup != null && parentGroup.GroupType != GroupType.Folder)
			{
				MessageBox.Show(ResourceManager.GetResource("MSG0031", "폴더하위에만 이동 할 수 있습니다."), "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				ReDraw();
			}
			else
			{
				int index = treeListView.GetNodeIndex(e.Node);
				int parentID = parentGroup == null ? -1 : parentGroup.ID;
				if (e.Node.ParentNode != DragParentNode)
				{
					IVIZZARD.ChangeParentGroupNode(vizcore, parentID, thisGroup.ID, index);
					thisGroup.ParentID = parentID;
				}

				for (int i = 0; i < treeListView.Selection.Count; i++)
				{
					TreeListNode node = treeListView.Selection[i];
					GroupVO group = GetGroupVO(node);
					// A selected node that became the drop parent is skipped so it is not moved
					// under itself.
					if (node == e.Node.ParentNode)
					{
						continue;
					}
					else if (node == e.Node)
					{
						IVIZZARD.MoveGroupNode(vizcore, group.ID, treeListView.GetNodeIndex(e.Node));
						index = treeListView.GetNodeIndex(e.Node) + 1;
					}
					else if (node != e.Node)
					{
						TreeListNode oldParentNode = node.ParentNode;
						treeListView.MoveNode(node, e.Node.ParentNode);
						treeListView.SetNodeIndex(node, index);

						if (oldParentNode != e.Node.ParentNode)
						{
							IVIZZARD.ChangeParentGroupNode(vizcore, parentID, group.ID, index);
							group.ParentID = parentID;
						}
						else
							IVIZZARD.MoveGroupNode(vizcore, group.ID, index);

						index++;
					}
				}
				
				Configuration.GroupMng.Change();				
			}
		}
		
		
		/// <summary>
		/// A single click turns editing on and a double-click turns it off; clicking empty space
		/// clears the selection, and clicking a node selects that group's model nodes in the
		/// viewer.
		/// </summary>
		private void treeListView_Click(object sender, EventArgs e)
		{
			treeListView.OptionsBehavior.Editable = true;
			TreeListHitInfo info = treeListView.CalcHitInfo(treeListView.PointToClient(Control.MousePosition));
			
			if (info.Node == null)
			{
				treeListView.Selection.Clear();
			}
			else
			{
				GroupVO group = GetGroupVO(info.Node);
				IVIZZARD.SelectGroupModelNode(vizcore, group.ID);
			}
		}
		private void treeListView_DoubleClick(object sender, EventArgs e)
		{
			treeListView.OptionsBehavior.Editable = false;
		}

		#region ContextMenu
		/// <summary>
		/// Node under the mouse when the menu opened, or null on empty space; every menu handler
		/// reads it.
		/// </summary>
		private TreeListNode seletedNode = null;
		/// <summary>
		/// Empty space offers add folder, add group, sort and delete all; with more than one node
		/// selected only delete is offered; a folder adds folder and group creation, and a group
		/// adds update, both next to rename, delete, show and hide. Items that read seletedNode
		/// without a null check are shown only when a node was hit.
		/// </summary>
		private void contextMenuStrip1_Opening(object sender, System.ComponentModel.CancelEventArgs e)
		{
			TreeListHitInfo info = treeListView.CalcHitInfo(treeListView.PointToClient(Control.MousePosition));
			seletedNode = info.Node;
			
			GroupVO group = null;
			if (seletedNode != null)
			{
				group = GetGroupVO(seletedNode);
			}

			tmAddFolder.Visible = false;
			tmAddGroup.Visible = false;
			tmSort.Visible = false;
			tmAllDelete.Visible = false;
			tmUpdate.Visible = false;
			tmShow.Visible = false;
			tmHide.Visible = false;
			tmHide2.Visible = false;
			tmReName.Visible = false;
			tmDelete.Visible = false;
			
			if (info.Node == null)
			{
				tmAddFolder.Visible = true;
				tmAddGroup.Visible = true;
				tmSort.Visible = true;
				tmAllDelete.Visible = true;
			}
			else if (treeListView.Selection.Count > 1)
			{
				tmDelete.Visible = true;
			}
			else if (group.GroupType == GroupType.Folder)
			{
				tmAddFolder.Visible = true;
				tmAddGroup.Visible = true;
				tmReName.Visible = true;
				tmDelete.Visible = true;
				tmShow.Visible = true;
				tmHide.Visible = true;
				tmHide2.Visible = true;
			}
			else
			{
				tmUpdate.Visible = true;
				tmReName.Visible = true;
				tmDelete.Visible = true;
				tmShow.Visible = true;
				tmHide.Visible = true;
				tmHide2.Visible = true;
			}
		}
		/// <summary>
		/// Uses the right-clicked node as parent when it is a folder; the first selected node is
		/// considered only when no node was hit, and any non-folder leaves the new folder at the
		/// root.
		/// </summary>
		private void tmAddFolder_Click(object sender, EventArgs e)
		{
			TreeListNode ParentNode = null;
			GroupVO parentGroup = null;
			int parentID = -1;
			if (seletedNode != null)
			{
				parentGroup = GetGroupVO(seletedNode);
				if(parentGroup.GroupType == GroupType.Folder)
				{
					ParentNode = seletedNode;
					parentID = parentGroup.ID;
				}
			}
			else if(treeListView.Selection.Count > 0)
			{
				GroupVO group = GetGroupVO(treeListView.Selection[0]);
				if (group.GroupType == GroupType.Folder)
				{
					ParentNode = treeListView.Selection[0];
					parentID = group.ID;
				}
			}
			
			string name = GetNewFolderName();
			GroupVO folder = IVIZZARD.CreateGroupNode(vizcore, GroupType.Folder, parentID, name);
			
			list.Add(folder);
			
			var node = treeListView.AppendNode(new object[] { folder.Title }, ParentNode, folder);
			node.Checked = true;
			node.ImageIndex = 0;
			node.SelectImageIndex = 0;
			if (ParentNode != null)ParentNode.ExpandAll();
			
			Configuration.GroupMng.Change();
		}
		/// <summary>
		/// Prefers the right-clicked folder, then falls back to NewGroup's rule on the selection.
		/// </summary>
		private void tmAddGroup_Click(object sender, EventArgs e)
		{
			if (seletedNode != null && GetGroupVO(seletedNode).GroupType == GroupType.Folder)
				NewGroup(seletedNode);
			else
				NewGroup();
		}

		/// <summary>
		/// The viewer does the sorting; ReDraw then reloads the tree in the viewer's new order.
		/// </summary>
		private void tmSort_Click(object sender, EventArgs e)
		{
			IVIZZARD.SetGroupNodeSort(vizcore, SortType.ascending, SortType.ascending);
			ReDraw();
		}
		/// <summary>
		/// Clears the local list and tree before deleting every group in the viewer.
		/// </summary>
		private void tmAllDelete_Click(object sender, EventArgs e)
		{
			list.Clear();
			treeListView.Nodes.Clear();

			IVIZZARD.DeleteAllGroupNode(vizcore);

			Configuration.GroupMng.Change();
		}
		/// <summary>
		/// Empties the group's model nodes and refills it with the same call NewGroup uses to fill
		/// a new group.
		/// </summary>
		private void tmUpdate_Click(object sender, EventArgs e)
		{
			GroupVO group = GetGroupVO(seletedNode);
			IVIZZARD.DeleteAllModelNodeFromGroupNode(vizcore, group.ID);
			IVIZZARD.AddModelNodeToGroupNode(vizcore, group.ID);
		}
		/// <summary>
		/// The dialog starts with the current title; Cancel or empty text leaves the title
		/// unchanged, otherwise the tree cell, GroupVO and viewer all receive the new title.
		/// </summary>
		private void tmReName_Click(object sender, EventArgs e)
		{
			GroupVO group = GetGroupVO(seletedNode);
			FrmAttribute frm = new Jalrirel.VIZZARD.Dialogs.FrmAttribute(ResourceManager.GetResource("TXT0059","수정"), group.Title);
			DialogResult result = frm.ShowDialog();
			if (result == DialogResult.OK)
			{
				if (!String.IsNullOrEmpty(frm.Description))
				{
					group.Title = frm.Description;
					seletedNode.SetValue(0, frm.Description);
					Configuration.GroupMng.Change();
					
					IVIZZARD.RenameGroupNode(vizcore, group.ID, group.Title);
				}
			}
		}
		private void tmDelete_Click(object sender, EventArgs e)
		{
			// Walks a copy of the selection backwards, since deleting a node can also take it and
			// its children out of the selection; nodes already removed with a parent are skipped.
			List<TreeListNode> nodes = new List<TreeListNode>();
			for (int i = 0; i < treeListView.Selection.Count; i++)
				nodes.Add(treeListView.Selection[i]);
			for (int i = nodes.Count - 1; i >= 0; i--)
			{
				TreeListNode node = nodes[i];
				if (GetTreeNode(GetGroupVO(node).ID) == null)
					continue;
				DeleteGroup(node);
			}
		}

		/// <summary>
		/// Show and hide act on the right-clicked node's group, not on the whole selection.
		/// </summary>
		private void tmShow_Click(object sender, EventArgs e)
		{
			GroupVO group = GetGroupVO(seletedNode);
			IVIZZARD.ShowGroupModelNode(vizcore, group.ID, true);
		}

		private void tmHide_Click(object sender, EventArgs e)
		{
			GroupVO group = GetGroupVO(seletedNode);
			IVIZZARD.ShowGroupModelNode(vizcore, group.ID, false);
		}

		private void tmHide2_Click(object sender, EventArgs e)
		{
			GroupVO group = GetGroupVO(seletedNode);
			IVIZZARD.HideDeselectModelNodeFromGroupNode(vizcore, group.ID);
		}
		#endregion
	}
}
