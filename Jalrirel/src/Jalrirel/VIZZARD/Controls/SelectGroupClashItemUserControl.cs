/*
 * Keeps two DevExpress tree lists in step with the 3D view's model hierarchy, one for the fixed or
 * first group and one for the moving or second group, and moves selections between those trees,
 * the view and the host. RefreshSelectionTreeNode rebuilds both trees from maps fetched through
 * IVIZZARD when the model's node count changes. OnCopyNode, OnRemoveNode, OnLoadNode, OnUnloadNode
 * and RenameNode patch both trees in place from id lists. Every tree row is located through its
 * hidden NodeId cell, and ids are turned into view indices with GetNodeIndex before the view is
 * called. Assigning CurrentTask re-runs SetControl, and vizcore must be assigned before the tree
 * and selection methods run.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Collections.Generic;

using Jalrirel.VIZZARD.Dialogs;
using Jalrirel.VIZZARD.Properties;
using Jalrirel.VIZZARD.Interface;
using Jalrirel.VIZZARD.Util;

using DevExpress.XtraEditors;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;

using PeldaNo;

namespace Jalrirel.VIZZARD.Controls
{
    /// <summary>
    /// This panel holds two model trees that mirror the same model hierarchy: one for the fixed or
    /// first group and one for the moving or second group. Each has its own selection.
    /// </summary>
    public class SelectGroupClashItemUserControl : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Backing field for CurrentTask. Writing it directly bypasses SetControl, so the buttons
        /// and captions would not follow the new task.
        /// </summary>
        private PeldaNo.ClashTaskVO _CurentTask;

        /// <summary>
        /// btnSetRoute_Click reads this task and writes its MovingGroupNodes. When it is null,
        /// SetControl hides and disables the route button, so that handler cannot be clicked
        /// without a task.
        /// </summary>
        public ClashTaskVO CurrentTask
        {
            get
            {
                return _CurentTask;
            }
            set
            {
                _CurentTask = value;
                // Every assignment, including null, immediately re-applies the control state.
                SetControl();
            }
        }

        /// <summary>
        /// This must be set before the tree or selection methods are used. Only
        /// RefreshSelectionTreeNode checks it for null.
        /// </summary>
        public AxVIZCore3DLib.AxVIZCore3D vizcore;

        /// <summary>
        /// This is called only after the route dialog returns OK and reports IsSubItem.
        /// </summary>
        public System.Action<ClashTaskVO> OnResetClashTask;

        /// <summary>
        /// Paired with tlFixedGroup in SetSelectedNode and SelectGroupSelect, as dicTree2 is with
        /// tlMovingGroup. Clear empties both.
        /// </summary>
        private Dictionary<int, TreeListNode> dicTree1 = new Dictionary<int, TreeListNode>();
        private Dictionary<int, TreeListNode> dicTree2 = new Dictionary<int, TreeListNode>();

        /// <summary>
        /// These are filled by RefreshSelectionTreeNode and are null until then. ChildNodesMap is
        /// keyed by the parent's Index.
        /// </summary>
        private Dictionary<int, NodeVO> NodeIndexMap = null;
        private Dictionary<int, NodeVO> NodeIdMap = null;
        /// <summary>
        /// BindChildTreeNode looks up each parent's children here by the parent's Index. A parent
        /// with no entry counts as a leaf.
        /// </summary>
        private Dictionary<int, List<NodeVO>> ChildNodesMap = null;

        /// <summary>
        /// This is the model node count at the last full rebuild. RefreshSelectionTreeNode compares
        /// against it.
        /// </summary>
        private int ModelNodeCount = 0;

        /// <summary>
        /// Only the designer controls are built here. The trees stay empty until
        /// RefreshSelectionTreeNode runs. The route button keeps its designer state, which is
        /// disabled, until CurrentTask is first assigned.
        /// </summary>
        public SelectGroupClashItemUserControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The group captions set here are overwritten by SetControl, so whichever of the two runs
        /// last decides groupControl1 and groupControl2. In English, a second call widens the
        /// buttons again, for example from 107 to 127 for the get button.
        /// </summary>
        public void SetLanguage()
        {
            groupControl1.Text = ResourceManager.GetResource("CON0911");
            groupControl2.Text = ResourceManager.GetResource("CON0912");
            xtraTabPage1.Text = ResourceManager.GetResource("CON0913");
            xtraTabPage2.Text = ResourceManager.GetResource("CON0914");
            xtraTabPage3.Text = ResourceManager.GetResource("CON0915");
            xtraTabPage4.Text = ResourceManager.GetResource("CON0916");
            btnFixedGroupGetSelectedNode.Text = ResourceManager.GetResource("CON0917");
            btnFixedGroupSetSelectedNode.Text = ResourceManager.GetResource("CON0918");
            btnMovingGroupGetSelectedNode.Text = ResourceManager.GetResource("CON0919");
            btnMovingGroupSetSelectedNode.Text = ResourceManager.GetResource("CON0920");
            btnSetRoute.Text = ResourceManager.GetResource("CON0921");

            // English captions are longer, so the fixed-width button items are widened.
            if (ResourceManager.languageType == LanguageType.ENGLISH)
            {
                WidenLayoutItem(lciFixedGroupGetSelectedNode, 20);
                WidenLayoutItem(lciFixedGroupSetSelectedNode, 40);
                WidenLayoutItem(lciMovingGroupGetSelectedNode, 20);
                WidenLayoutItem(lciMovingGroupSetSelectedNode, 40);
                WidenLayoutItem(lciSetRoute, 20);
            }
        }

        private static void WidenLayoutItem(DevExpress.XtraLayout.LayoutControlItem item, int extraWidth)
        {
            // Custom size constraints pin the width, so MaxSize and MinSize are both raised.
            // MaxSize is raised first so that MinSize never exceeds it. For example, 87 + 20 gives
            // 107 and 63 + 40 gives 103. Each call adds the extra width again.
            item.MaxSize = new System.Drawing.Size(item.MaxSize.Width + extraWidth, item.MaxSize.Height);
            item.MinSize = new System.Drawing.Size(item.MinSize.Width + extraWidth, item.MinSize.Height);
        }

        /// <summary>
        /// The maps are set to null and the count to 0, so the next RefreshSelectionTreeNode
        /// performs a full rebuild.
        /// </summary>
        public void Clear()
        {
            dicTree1.Clear();
            dicTree2.Clear();

            tlFixedGroup.Nodes.Clear();
            tlMovingGroup.Nodes.Clear();

            clashGroupControl1.Clear();
            clashGroupControl2.Clear();

            tlFixedGroup.Selection.Clear();
            tlMovingGroup.Selection.Clear();

            NodeIndexMap = null;
            NodeIdMap = null;
            ChildNodesMap = null;
            ModelNodeCount = 0;
        }

        /// <summary>
        /// This sets which controls are enabled or visible for each task type. The route button is
        /// shown only for moving tasks, and is enabled only when TranslationID is -1.
        /// </summary>
        public void SetControl()
        {
            // Defaults are reset first so that each branch starts with the route button hidden and
            // the second caption empty.
            btnSetRoute.Visible = false;
            lciSetRoute.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;

            // Both group captions are reset before the branches run. A task switch therefore never
            // keeps the previous task's captions, and SetControl's captions replace the ones
            // SetLanguage wrote.
            groupControl1.Text = ResourceManager.GetResource("TXT0081", "고정그룹");
            groupControl2.Text = "";

            // The null branch does not touch xtraTabControl2, so that control keeps whatever
            // Enabled state the previous task left.
            if (_CurentTask == null)
            {
                tlMovingGroup.Enabled = false;
                btnMovingGroupGetSelectedNode.Enabled = false;
                btnMovingGroupSetSelectedNode.Enabled = false;
                btnSetRoute.Enabled = false;
            }
            else
            {
                // For group-to-group tasks both trees are active. The route button stays hidden
                // from the reset above, and its Enabled flag is not changed in this branch.
                if (_CurentTask.CtType == CtType.CtTypeG2G)
                {
                    xtraTabControl2.Enabled = true;
                    tlMovingGroup.Enabled = true;
                    btnMovingGroupGetSelectedNode.Enabled = true;
                    btnMovingGroupSetSelectedNode.Enabled = true;

                    groupControl1.Text = ResourceManager.GetResource("TXT0082", "고정그룹1");
                    groupControl2.Text = ResourceManager.GetResource("TXT0083", "고정그룹2");
                }
                else if (_CurentTask.CtType == CtType.CtTypeMoving && _CurentTask.TranslationID == -1)
                {
                    xtraTabControl2.Enabled = true;
                    tlMovingGroup.Enabled = true;
                    btnMovingGroupGetSelectedNode.Enabled = true;
                    btnMovingGroupSetSelectedNode.Enabled = true;
                    btnSetRoute.Enabled = true;

                    groupControl1.Text = ResourceManager.GetResource("TXT0081", "고정그룹");
                    groupControl2.Text = ResourceManager.GetResource("TXT0155", "이동그룹");

                    btnSetRoute.Visible = true;
                    lciSetRoute.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                }
                else if (_CurentTask.CtType == CtType.CtTypeMoving)
                {
                    xtraTabControl2.Enabled = true;
                    tlMovingGroup.Enabled = true;
                    btnMovingGroupGetSelectedNode.Enabled = true;
                    btnMovingGroupSetSelectedNode.Enabled = true;
                    btnSetRoute.Enabled = false;

                    groupControl1.Text = ResourceManager.GetResource("TXT0081", "고정그룹");
                    groupControl2.Text = ResourceManager.GetResource("TXT0155", "이동그룹");

                    btnSetRoute.Visible = true;
                    lciSetRoute.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                }
                else
                {
                    // Here the route button is enabled but stays hidden from the reset at the top,
                    // so it cannot be clicked. Only the fixed tree remains usable.
                    xtraTabControl2.Enabled = false;
                    tlMovingGroup.Enabled = false;
                    btnMovingGroupGetSelectedNode.Enabled = false;
                    btnMovingGroupSetSelectedNode.Enabled = false;
                    btnSetRoute.Enabled = true;
                }
            }
        }

        /// <summary>
        /// Redraws the two group lists only. The trees and their selections are left as they are.
        /// </summary>
        public void RefreshGroup()
        {
            clashGroupControl1.ReDraw();
            clashGroupControl2.ReDraw();
        }

        public void RefreshSelectionTreeNode()
        {
            if (vizcore == null) return;
            int nCount = IVIZZARD.GetNodeNum(vizcore);
            // The tree is rebuilt only when the model's node count differs from the count at the
            // last rebuild. A change that keeps the count the same, such as a rename, is not
            // picked up here and is handled by the On*Node and RenameNode methods. After Clear the
            // cached count is 0, so the next call rebuilds unless the model also reports 0 nodes.
            if (nCount == ModelNodeCount) return;

            // The maps are fetched before the trees are cleared, because BindRootTreeNode reads
            // them during the rebuild.
            IVIZZARD.GetAllObjectMap(vizcore, out NodeIndexMap, out NodeIdMap, out ChildNodesMap);
            // The stored count is read after the maps are fetched, and the next call compares
            // against this value.
            ModelNodeCount = IVIZZARD.GetNodeNum(vizcore);

            // Both trees are cleared and filled inside one unbound load each, so they keep the
            // same structure. The selection is cleared after EndUnboundLoad so no node stays
            // selected from the old tree.
            tlFixedGroup.BeginUnboundLoad();
            tlFixedGroup.Nodes.Clear();
            tlMovingGroup.BeginUnboundLoad();
            tlMovingGroup.Nodes.Clear();
            BindRootTreeNode(tlFixedGroup, tlMovingGroup);
            tlFixedGroup.EndUnboundLoad();
            tlFixedGroup.Selection.Clear();
            tlMovingGroup.EndUnboundLoad();
            tlMovingGroup.Selection.Clear();
        }

        /// <summary>
        /// Builds one root in each tree from map index 0 and then recurses through ChildNodesMap.
        /// The roots are created in tlFixedGroup and tlMovingGroup, and the two parameters are used
        /// for the recursion and the refresh.
        /// </summary>
        private void BindRootTreeNode(TreeList treelist1, TreeList treelist2)
        {
            // Index 0 is taken as the model root. If the map is empty or has no index 0, both
            // trees are left empty.
            if (NodeIndexMap.Count == 0) return;
            if (!NodeIndexMap.ContainsKey(0)) return;

            // The same NodeVO object becomes the Tag of both roots.
            NodeVO rootNodeVO = NodeIndexMap[0];
            TreeListNode root1 = NewNode2(null, rootNodeVO, tlFixedGroup);
            TreeListNode root2 = NewNode2(null, rootNodeVO, tlMovingGroup);

            BindChildTreeNode(treelist1, treelist2, root1, root2, rootNodeVO);

            // Only the roots are expanded. Every deeper level starts collapsed.
            root1.Expanded = true;
            root2.Expanded = true;

            treelist1.Refresh();
            treelist2.Refresh();
        }

        /// <summary>
        /// Depth-first and recursive: each child is appended to both trees in list order, and then
        /// its own children follow. The recursion depth equals the depth of the model hierarchy.
        /// </summary>
        private void BindChildTreeNode(TreeList treelist1, TreeList treelist2, TreeListNode parentTreeNode1, TreeListNode parentTreeNode2, NodeVO parentNodeVO)
        {
            // Nodes without children have no entry in ChildNodesMap, and the recursion stops
            // there.
            if (!ChildNodesMap.ContainsKey(parentNodeVO.Index)) return;

            foreach (NodeVO childNodeVO in ChildNodesMap[parentNodeVO.Index])
            {
                TreeListNode childTreeNode1 = NewNode2(parentTreeNode1, childNodeVO, tlFixedGroup);
                TreeListNode childTreeNode2 = NewNode2(parentTreeNode2, childNodeVO, tlMovingGroup);

                BindChildTreeNode(treelist1, treelist2, childTreeNode1, childTreeNode2, childNodeVO);
            }
        }

        /// <summary>
        /// Unlike BindChildTreeNode, this queries the 3D view directly for children instead of
        /// using ChildNodesMap, so nodes added since the last full rebuild are included.
        /// </summary>
        private void BindChildTreeNode2(TreeList treelist1, TreeList treelist2, TreeListNode parentTreeNode1, TreeListNode parentTreeNode2, NodeVO parentNodeVO, bool CheckExist)
        {
            // One GetChildObjects call is made for every node visited, so the cost grows with the
            // size of the subtree rather than with one map lookup.
            List<NodeVO> children = GetChildObjects(parentNodeVO.Index);

            foreach (NodeVO childNodeVO in children)
            {
                TreeListNode childTreeNode1 = null;
                TreeListNode childTreeNode2 = null;

                if (CheckExist)
                {
                    // FindNodeByFieldValue searches the whole tree and not only under the parent.
                    // A row whose NodeId matches anywhere is therefore reused.
                    childTreeNode1 = treelist1.FindNodeByFieldValue("NodeId", childNodeVO.Id);
                    childTreeNode2 = treelist2.FindNodeByFieldValue("NodeId", childNodeVO.Id);

                    if (childTreeNode1 == null) childTreeNode1 = NewNode2(parentTreeNode1, childNodeVO, treelist1);
                    if (childTreeNode2 == null) childTreeNode2 = NewNode2(parentTreeNode2, childNodeVO, treelist2);
                }
                else
                {
                    childTreeNode1 = NewNode2(parentTreeNode1, childNodeVO, treelist1);
                    childTreeNode2 = NewNode2(parentTreeNode2, childNodeVO, treelist2);
                }

                // Recursion also descends into reused rows, so missing grandchildren under
                // children that already exist are added as well.
                BindChildTreeNode2(treelist1, treelist2, childTreeNode1, childTreeNode2, childNodeVO, CheckExist);
            }
        }

        /// <summary>
        /// The same image is used for both the normal and selected states, so the icon does not
        /// change when a node is selected.
        /// </summary>
        private static void SetNodeImage(TreeListNode node, int imageIndex)
        {
            node.ImageIndex = imageIndex;
            node.SelectImageIndex = imageIndex;
        }

        /// <summary>
        /// Does the same as NewNode2 for two trees in one call, returning both rows through the out
        /// parameters.
        /// </summary>
        private void NewNode(TreeListNode parentNode1, TreeListNode parentNode2, NodeVO item, TreeList treelist1, TreeList treelist2, out TreeListNode newNode1, out TreeListNode newNode2)
        {
            // Both rows share item as their Tag, so a change to that NodeVO shows through either
            // tree.
            newNode1 = treelist1.AppendNode(new object[] { item.NodeName, item.Id }, parentNode1, item);
            newNode2 = treelist2.AppendNode(new object[] { item.NodeName, item.Id }, parentNode2, item);

            int imageIndex = -1;
            switch (item.NodeType)
            {
                case NodeType.NODE:
                    imageIndex = 0;
                    break;
                case NodeType.PART:
                case NodeType.BODY:
                case NodeType.NONE:
                    imageIndex = 1;
                    break;
            }

            // Unlike NewNode2, a root always gets index 2 here, even when it is unloaded.
            if (parentNode1 == null) imageIndex = 2;
            else if (item.IsFileNode) imageIndex = item.IsUnloadedNode ? 3 : 2;

            if (imageIndex >= 0)
            {
                SetNodeImage(newNode1, imageIndex);
                SetNodeImage(newNode2, imageIndex);
            }

            // The IsSelect flag on the NodeVO passed in is reset, so the caller's object is
            // modified.
            item.IsSelect = false;
        }

        private TreeListNode NewNode2(TreeListNode parentNode, NodeVO item, TreeList treelist)
        {
            // Cell values go in column order: index 0 is NodeName and index 1 is NodeId.
            // GetValue(1), SetValue(0, ...) and every FindNodeByFieldValue("NodeId", ...) lookup
            // depend on this order and on the column field names.
            TreeListNode newNode = treelist.AppendNode(new object[] { item.NodeName, item.Id }, parentNode, item);

            // An index of -1 means the type matched no case. The icon is then left as it is,
            // unless the root or file rule below sets one.
            int imageIndex = -1;
            switch (item.NodeType)
            {
                case NodeType.NODE:
                    imageIndex = 0;
                    break;
                case NodeType.PART:
                case NodeType.BODY:
                case NodeType.NONE:
                    imageIndex = 1;
                    break;
            }

            // Root and file nodes override the type icon. Unloaded nodes get index 3 and loaded
            // ones get index 2, following the imageList keys: 0 Part, 1 body, 2 FILE_NODE, 3
            // UnloadNode1.
            if (parentNode == null) imageIndex = item.IsUnloadedNode ? 3 : 2;
            else if (item.IsFileNode) imageIndex = item.IsUnloadedNode ? 3 : 2;

            // Worked case: a PART that is a loaded file node under a parent gets 1 from the
            // switch, and the file rule then turns that into 2. A NODE that is not a file node
            // keeps 0.
            if (imageIndex >= 0) SetNodeImage(newNode, imageIndex);

            // The NodeVO passed in is also stored as the row's Tag.
            item.IsSelect = false;
            return newNode;
        }

        public void OnCopyNode(string CopyNodeId)
        {
            // Ids are joined by IVIZZARD.DataSplitter. Empty entries, for example from a trailing
            // splitter, are skipped. A non-numeric entry makes Convert.ToInt32 throw.
            string[] ids = CopyNodeId.Split(new char[] { IVIZZARD.DataSplitter });

            // Both trees batch their node changes until the matching EndUnboundLoad after the
            // loop.
            tlFixedGroup.BeginUnboundLoad();
            tlMovingGroup.BeginUnboundLoad();

            foreach (string idText in ids)
            {
                if (string.IsNullOrEmpty(idText)) continue;

                int id = Convert.ToInt32(idText);
                // The id is turned into a view index, that node is read, and then its parent is
                // read through ParentIndex. The children are added under that parent.
                int nodeIndex = IVIZZARD.GetNodeIndex(vizcore, id);
                NodeVO nodeVO = IVIZZARD.GetNode(vizcore, nodeIndex);
                NodeVO parentNodeVO = IVIZZARD.GetNode(vizcore, nodeVO.ParentIndex);

                TreeListNode parentTreeNode1 = tlFixedGroup.FindNodeByFieldValue("NodeId", parentNodeVO.Id);
                TreeListNode parentTreeNode2 = tlMovingGroup.FindNodeByFieldValue("NodeId", parentNodeVO.Id);
                // The parent's Tag is refreshed from the model before its children are bound.
                parentTreeNode1.Tag = parentNodeVO;
                parentTreeNode2.Tag = parentNodeVO;

                // CheckExist is true because the parent already has children in both trees. Nodes
                // found by NodeId are reused and only missing ones are appended, so copying twice
                // does not duplicate siblings.
                BindChildTreeNode2(tlFixedGroup, tlMovingGroup, parentTreeNode1, parentTreeNode2, parentNodeVO, true);
            }

            tlFixedGroup.EndUnboundLoad();
            tlMovingGroup.EndUnboundLoad();
        }

        /// <summary>
        /// Works only on the trees and never queries the view, so ids whose nodes are already gone
        /// from the model can still be removed from the display.
        /// </summary>
        public void OnRemoveNode(string RemoveNodeId)
        {
            string[] ids = RemoveNodeId.Split(new char[] { IVIZZARD.DataSplitter });

            tlFixedGroup.BeginUnboundLoad();
            tlMovingGroup.BeginUnboundLoad();

            foreach (string idText in ids)
            {
                if (string.IsNullOrEmpty(idText)) continue;

                int id = Convert.ToInt32(idText);
                // Each tree is searched and updated on its own, so a node missing from one tree
                // does not stop its removal from the other.
                TreeListNode fixedNode = tlFixedGroup.FindNodeByFieldValue("NodeId", id);
                TreeListNode movingNode = tlMovingGroup.FindNodeByFieldValue("NodeId", id);

                // An id with no tree node is skipped. If an id names a root node, the whole tree
                // is cleared rather than just one node.
                if (fixedNode != null && fixedNode.ParentNode != null)
                {
                    // When the last child is removed, the parent is collapsed so it is not left
                    // expanded with nothing under it.
                    if (fixedNode.ParentNode.Nodes.Count == 1) fixedNode.ParentNode.Expanded = false;
                    fixedNode.ParentNode.Nodes.Remove(fixedNode);
                }
                else if (fixedNode != null)
                {
                    tlFixedGroup.Nodes.Clear();
                }

                if (movingNode != null && movingNode.ParentNode != null)
                {
                    if (movingNode.ParentNode.Nodes.Count == 1) movingNode.ParentNode.Expanded = false;
                    movingNode.ParentNode.Nodes.Remove(movingNode);
                }
                else if (movingNode != null)
                {
                    tlMovingGroup.Nodes.Clear();
                }
            }

            tlFixedGroup.EndUnboundLoad();
            tlMovingGroup.EndUnboundLoad();
        }

        /// <summary>
        /// Re-reads each node from the view by id, then refreshes its Tag and icon in both trees
        /// and appends its current children from the view.
        /// </summary>
        public void OnLoadNode(string LoadNodeId)
        {
            string[] ids = LoadNodeId.Split(new char[] { IVIZZARD.DataSplitter });

            tlFixedGroup.BeginUnboundLoad();
            tlMovingGroup.BeginUnboundLoad();

            foreach (string idText in ids)
            {
                if (string.IsNullOrEmpty(idText)) continue;

                int id = Convert.ToInt32(idText);
                int nodeIndex = IVIZZARD.GetNodeIndex(vizcore, id);
                NodeVO nodeVO = IVIZZARD.GetNode(vizcore, nodeIndex);

                // Both rows are looked up by NodeId before their Tag and icon are replaced with
                // the freshly read data.
                TreeListNode fixedNode = tlFixedGroup.FindNodeByFieldValue("NodeId", id);
                TreeListNode movingNode = tlMovingGroup.FindNodeByFieldValue("NodeId", id);
                fixedNode.Tag = nodeVO;
                movingNode.Tag = nodeVO;

                // The icon is chosen from the freshly read node: 3 if it is still unloaded,
                // otherwise 2.
                int imageIndex = nodeVO.IsUnloadedNode ? 3 : 2;
                SetNodeImage(fixedNode, imageIndex);
                SetNodeImage(movingNode, imageIndex);

                // CheckExist is false because OnUnloadNode cleared this node's children, so the
                // children are appended fresh. Calling this twice on the same id without an unload
                // in between would add them twice.
                BindChildTreeNode2(tlFixedGroup, tlMovingGroup, fixedNode, movingNode, nodeVO, false);
            }

            tlFixedGroup.EndUnboundLoad();
            tlMovingGroup.EndUnboundLoad();
        }

        public void OnUnloadNode(string UnloadNodeId)
        {
            string[] ids = UnloadNodeId.Split(new char[] { IVIZZARD.DataSplitter });

            tlFixedGroup.BeginUnboundLoad();
            tlMovingGroup.BeginUnboundLoad();

            foreach (string idText in ids)
            {
                if (string.IsNullOrEmpty(idText)) continue;

                int id = Convert.ToInt32(idText);
                TreeListNode fixedNode = tlFixedGroup.FindNodeByFieldValue("NodeId", id);
                TreeListNode movingNode = tlMovingGroup.FindNodeByFieldValue("NodeId", id);

                // An id is skipped only when neither tree has it.
                if (fixedNode == null && movingNode == null) continue;

                // Children are removed here so that a later OnLoadNode can append them again
                // without checking for duplicates.
                fixedNode.Nodes.Clear();
                movingNode.Nodes.Clear();

                // Index 3 is the unloaded icon in imageList.
                SetNodeImage(fixedNode, 3);
                SetNodeImage(movingNode, 3);

                // The rows are collapsed because they no longer have children to show.
                fixedNode.Expanded = false;
                movingNode.Expanded = false;
            }

            tlFixedGroup.EndUnboundLoad();
            tlMovingGroup.EndUnboundLoad();
        }

        /// <summary>
        /// Takes a view node index and not an id. The node is read to get its id, and then column
        /// 0, NodeName, is set to title in both trees.
        /// </summary>
        public void RenameNode(int nNodeIndex, string title)
        {
            NodeVO nodeVO = IVIZZARD.GetNode(vizcore, nNodeIndex);

            TreeListNode fixedNode = tlFixedGroup.FindNodeByFieldValue("NodeId", nodeVO.Id);
            TreeListNode movingNode = tlMovingGroup.FindNodeByFieldValue("NodeId", nodeVO.Id);

            fixedNode.SetValue(0, title);
            movingNode.SetValue(0, title);
            fixedNode.Tag = nodeVO;
            movingNode.Tag = nodeVO;
        }

        /// <summary>
        /// Empty rows in the returned data are skipped.
        /// </summary>
        private List<NodeVO> GetChildObjects(int nNodexIndex)
        {
            string childData = IVIZZARD.GetChildObjects(vizcore, nNodexIndex, ChildrenTypes.Children);
            string[] rows = IVIZZARD.GetRowData(childData);

            List<NodeVO> children = new List<NodeVO>();
            foreach (string row in rows)
            {
                if (!string.IsNullOrEmpty(row)) children.Add(new NodeVO(row));
            }

            return children;
        }

        /// <summary>
        /// This clears only the selection. The tree nodes stay.
        /// </summary>
        private void ClearNode(TreeList tl)
        {
            tl.Selection.Clear();
        }

        /// <summary>
        /// Stores the moving-group selection on the task, opens the route dialog, and tells the
        /// host to reset the task when the dialog reports a sub item.
        /// </summary>
        private void btnSetRoute_Click(object sender, EventArgs e)
        {
            // Route setup needs at least one moving-group node, so the user is told to pick one
            // first.
            if (GetSelectdNodeMovingGroup().Count == 0)
            {
                MessageBox.Show(ResourceManager.GetResource("MSG0044", "이동 그룹을 먼저 선택 하시기 바랍니다."),
                    ResourceManager.GetResource("MSG0001", "알림"),
                    MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            // The current selection is stored on the task before the dialog reads it through
            // SetCrash.
            CurrentTask.MovingGroupNodes = GetSelectdNodeMovingGroup();

            // The dialog receives the same 3D view and the task, with MovingGroupNodes already
            // filled.
            FrmClashMoving frmMoving = new FrmClashMoving();
            frmMoving.vizcore = vizcore;
            frmMoving.SetCrash(CurrentTask);

            if (frmMoving.ShowDialog() == DialogResult.OK && frmMoving.IsSubItem)
            {
                if (OnResetClashTask != null) OnResetClashTask(CurrentTask);
            }
        }

        /// <summary>
        /// Unlike tlMovingGroup_DoubleClick, this only clears on empty space and does not reduce a
        /// multi-selection to the clicked row.
        /// </summary>
        private void tlFixedGroup_DoubleClick(object sender, EventArgs e)
        {
            // Control.MousePosition is in screen coordinates, and CalcHitInfo needs client
            // coordinates, hence PointToClient.
            TreeListHitInfo hitInfo = tlFixedGroup.CalcHitInfo(tlFixedGroup.PointToClient(Control.MousePosition));
            // A double-click on empty space clears the selection.
            if (hitInfo.Node == null) ClearNode(tlFixedGroup);
        }

        /// <summary>
        /// Unlike tlFixedGroup_Click, this only clears on empty space. Reducing a multi-selection
        /// to one row happens in tlMovingGroup_DoubleClick for this tree.
        /// </summary>
        private void tlMovingGroup_Click(object sender, EventArgs e)
        {
            TreeListHitInfo hitInfo = tlMovingGroup.CalcHitInfo(tlMovingGroup.PointToClient(Control.MousePosition));
            if (hitInfo.Node == null) ClearNode(tlMovingGroup);
        }

        private void tlMovingGroup_DoubleClick(object sender, EventArgs e)
        {
            TreeListHitInfo hitInfo = tlMovingGroup.CalcHitInfo(tlMovingGroup.PointToClient(Control.MousePosition));
            if (hitInfo.Node == null) ClearNode(tlMovingGroup);

            // If no node was hit, the selection was just cleared, so Count is 0 and hitInfo.Node
            // is not dereferenced here.
            if (Control.ModifierKeys == Keys.None && tlMovingGroup.Selection.Count > 1)
            {
                ClearNode(tlMovingGroup);
                // Only the row under the cursor stays selected after the plain double-click.
                hitInfo.Node.Selected = true;
            }
        }

        private void tlFixedGroup_Click(object sender, EventArgs e)
        {
            TreeListHitInfo hitInfo = tlFixedGroup.CalcHitInfo(tlFixedGroup.PointToClient(Control.MousePosition));
            if (hitInfo.Node == null) ClearNode(tlFixedGroup);

            // If no node was hit, the selection was just cleared, so Count is 0 and hitInfo.Node
            // is not dereferenced. A plain click with several nodes selected reduces the selection
            // to the clicked node.
            if (Control.ModifierKeys == Keys.None && tlFixedGroup.Selection.Count > 1)
            {
                ClearNode(tlFixedGroup);
                hitInfo.Node.Selected = true;
            }
        }

        /// <summary>
        /// Returns true if any ancestor, not just the direct parent, is selected. The Get methods
        /// use it to skip descendants of a selected node, so a whole subtree is reported once. For
        /// example, if a root and one of its children are both selected, only the root is returned.
        /// </summary>
        public bool GetParentSelected(TreeListNode node)
        {
            if (node.ParentNode == null) return false;
            else if (node.ParentNode.Selected) return true;
            else
            {
                // Each recursive step moves up one level. When the grandparent is null, the parent
                // is the root, which was just found unselected, so the answer is false. The cost
                // per selected row is its depth.
                if (node.ParentNode.ParentNode != null) return GetParentSelected(node.ParentNode);
                else return false;
            }
        }

        public List<NodeVO> GetSelectdNodeFixedGroup()
        {
            // Tab page index 1 holds the group list. When it is active, the tree selection is
            // first replaced by the members of the chosen groups, so the result reflects those
            // groups.
            if (xtraTabControl1.SelectedTabPageIndex == 1)
            {
                SelectGroupSelect(tlFixedGroup, clashGroupControl1.GetSelectGroupVO(), dicTree1);
            }

            List<NodeVO> selectItemListNode = new List<NodeVO>();

            // The result follows the order of the tree's selection collection.
            foreach (TreeListNode item in tlFixedGroup.Selection)
            {
                if (GetParentSelected(item)) continue;

                // The id is read back from column 1 and the node is fetched again from the 3D
                // view, so Tag holds the current model data rather than what was stored when the
                // tree was built.
                Int32 id = Convert.ToInt32(item.GetValue(1));
                Int32 nNodexIndex = IVIZZARD.GetNodeIndex(vizcore, id);

                NodeVO node = IVIZZARD.GetNode(vizcore, nNodexIndex);
                // The fresh NodeVO also replaces the row's Tag, so later readers of Tag see
                // current data.
                item.Tag = node;
                selectItemListNode.Add(node);
            }

            return selectItemListNode;
        }

        /// <summary>
        /// Same steps as GetSelectdNodeFixedGroup, using xtraTabControl2, clashGroupControl2,
        /// dicTree2 and tlMovingGroup.
        /// </summary>
        public List<NodeVO> GetSelectdNodeMovingGroup()
        {
            if (xtraTabControl2.SelectedTabPageIndex == 1)
            {
                SelectGroupSelect(tlMovingGroup, clashGroupControl2.GetSelectGroupVO(), dicTree2);
            }

            List<NodeVO> selectItemListNode = new List<NodeVO>();

            foreach (TreeListNode item in tlMovingGroup.Selection)
            {
                if (GetParentSelected(item)) continue;

                Int32 id = Convert.ToInt32(item.GetValue(1));
                Int32 nNodexIndex = IVIZZARD.GetNodeIndex(vizcore, id);

                NodeVO node = IVIZZARD.GetNode(vizcore, nNodexIndex);
                item.Tag = node;
                selectItemListNode.Add(node);
            }

            return selectItemListNode;
        }

        /// <summary>
        /// This replaces the selection. Ids with no node in the tree are ignored, and a null list
        /// leaves nothing selected.
        /// </summary>
        public void SetSelectdNodeFixedGroup(List<NodeVO> list)
        {
            tlFixedGroup.Selection.Clear();
            if (list == null) return;

            List<TreeListNode> lisTreeList = new List<TreeListNode>();
            // For example, a list with ids 3 and 99, where only 3 exists in the tree, leaves just
            // row 3 selected.
            for (int i = 0; i < list.Count; i++)
            {
                NodeVO nodeVO = list[i];
                TreeListNode treeNode = tlFixedGroup.FindNodeByFieldValue("NodeId", nodeVO.Id);

                if (treeNode != null)
                {
                    lisTreeList.Add(treeNode);
                }
            }

            // Set replaces the selection with exactly the rows collected. The list may be empty.
            tlFixedGroup.Selection.Set(lisTreeList);
        }

        /// <summary>
        /// Same as the NodeVO overload, but the array holds NodeId values directly.
        /// </summary>
        public void SetSelectdNodeFixedGroup(Int32[] list)
        {
            tlFixedGroup.Selection.Clear();
            if (list == null) return;

            List<TreeListNode> lisTreeList = new List<TreeListNode>();
            for (int i = 0; i < list.Length; i++)
            {
                TreeListNode treeNode = tlFixedGroup.FindNodeByFieldValue("NodeId", list[i]);

                if (treeNode != null)
                {
                    lisTreeList.Add(treeNode);
                }
            }

            tlFixedGroup.Selection.Set(lisTreeList);
        }

        public void SetSelectdNodeMovingGroup(List<NodeVO> list)
        {
            tlMovingGroup.Selection.Clear();
            if (list == null) return;

            List<TreeListNode> lisTreeList = new List<TreeListNode>();
            for (int i = 0; i < list.Count; i++)
            {
                NodeVO nodeVO = list[i];
                TreeListNode treeNode = tlMovingGroup.FindNodeByFieldValue("NodeId", nodeVO.Id);

                if (treeNode != null)
                {
                    lisTreeList.Add(treeNode);
                }
            }

            // The selection was just cleared, so Add leaves exactly these nodes selected.
            tlMovingGroup.Selection.Add(lisTreeList);
        }

        /// <summary>
        /// Same as the NodeVO overload for the moving tree, with raw NodeId values.
        /// </summary>
        public void SetSelectdNodeMovingGroup(Int32[] list)
        {
            tlMovingGroup.Selection.Clear();
            if (list == null) return;

            List<TreeListNode> lisTreeList = new List<TreeListNode>();
            for (int i = 0; i < list.Length; i++)
            {
                TreeListNode treeNode = tlMovingGroup.FindNodeByFieldValue("NodeId", list[i]);

                if (treeNode != null)
                {
                    lisTreeList.Add(treeNode);
                }
            }

            tlMovingGroup.Selection.Add(lisTreeList);
        }

        /// <summary>
        /// The get button calls SetSelectedNode, which reads the 3D view's selection into this
        /// tree.
        /// </summary>
        private void btnFixedGroupGetSelectedNode_Click(Object sender, EventArgs e)
        {
            SetSelectedNode(tlFixedGroup, dicTree1);
        }

        /// <summary>
        /// The set button calls ShowSeletedNode, which pushes this tree's selection to the 3D view.
        /// </summary>
        private void btnFixedGroupSetSelectedNode_Click(Object sender, EventArgs e)
        {
            ShowSeletedNode(tlFixedGroup);
        }

        private void btnMovingGroupGetSelectedNode_Click(Object sender, EventArgs e)
        {
            SetSelectedNode(tlMovingGroup, dicTree2);
        }

        private void btnMovingGroupSetSelectedNode_Click(Object sender, EventArgs e)
        {
            ShowSeletedNode(tlMovingGroup);
        }

        /// <summary>
        /// This copies the 3D view's selection into the tree. Objects with no tree node are
        /// skipped.
        /// </summary>
        private void SetSelectedNode(TreeList treelist, Dictionary<int, TreeListNode> dic)
        {
            Cursor = Cursors.WaitCursor;

            List<NodeVO> selectedItem = IVIZZARD.GetSelectedObjects(vizcore, true);

            // BeginUpdate and EndUpdate hold off repainting while the selection is cleared and
            // rebuilt.
            treelist.BeginUpdate();
            treelist.Selection.Clear();

            List<TreeListNode> selectedList = new List<TreeListNode>();
            for (int i = 0; i < selectedItem.Count; i++)
            {
                TreeListNode node = treelist.FindNodeByFieldValue("NodeId", selectedItem[i].Id);

                if (node != null) selectedList.Add(node);
            }

            treelist.Selection.Set(selectedList);
            treelist.EndUpdate();

            // The wait cursor set above is restored once the selection is applied.
            Cursor = Cursors.Default;
        }

        /// <summary>
        /// This pushes the tree selection to the 3D view by node index. Rendering is paused around
        /// deselect-and-select so the view redraws once. An empty tree selection leaves nothing
        /// selected.
        /// </summary>
        private void ShowSeletedNode(TreeList treelist)
        {
            Cursor = Cursors.WaitCursor;

            IVIZZARD.EnableRender(vizcore, false);

            IVIZZARD.DeselectAll(vizcore);

            List<Int32> list = new List<Int32>();

            // Every selected row is sent, including rows under a selected ancestor. The Get
            // methods skip those rows.
            for (int i = 0; i < treelist.Selection.Count; i++)
            {
                Int32 id = Convert.ToInt32(treelist.Selection[i].GetValue(1));
                Int32 index = IVIZZARD.GetNodeIndex(vizcore, id);
                list.Add(index);
            }

            // The call is skipped when nothing is selected, so DeselectAll alone decides the
            // view's state.
            if (list.Count > 0) IVIZZARD.SetSelectedMulti(vizcore, list.ToArray(), true, false, false);

            // Rendering is switched back on after the selection change, so the view redraws once.
            IVIZZARD.EnableRender(vizcore, true);

            Cursor = Cursors.Default;
        }

        /// <summary>
        /// Each group member found in the tree is selected, and its direct parent is expanded so
        /// the selected member is visible.
        /// </summary>
        private void SelectGroupSelect(TreeList tree, List<GroupVO> list, Dictionary<int, TreeListNode> dic)
        {
            tree.BeginUnboundLoad();
            tree.Selection.Clear();

            for (int i = 0; i < list.Count; i++)
            {
                GroupVO groupVO = list[i];

                // Each group's ID is resolved to its model nodes through the view, and those nodes
                // are matched to rows by NodeId.
                List<NodeVO> listNodeVo = IVIZZARD.GetModelNodeFromGroupNode(vizcore, groupVO.ID);

                for (int j = 0; j < listNodeVo.Count; j++)
                {
                    NodeVO nodeVO = listNodeVo[j];
                    TreeListNode treeNode = tree.FindNodeByFieldValue("NodeId", nodeVO.Id);

                    // A node that belongs to several groups is selected only once. For example, a
                    // node in groups A and B is found twice, and the second time it is skipped
                    // because it is already Selected.
                    if (treeNode != null && !treeNode.Selected)
                    {
                        treeNode.Selected = true;
                        if (treeNode.ParentNode != null && !treeNode.ParentNode.Expanded)
                            treeNode.ParentNode.Expanded = true;
                    }
                }
            }

            tree.EndUnboundLoad();
        }

        /// <summary>
        /// The components container owns the two image collections. Child controls are disposed by
        /// the base Control.Dispose.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout. These settings matter at runtime. Each tree has a visible NodeName
        /// column and a hidden NodeId column, in that order, which gives the cell indices 0 and 1
        /// used by GetValue, SetValue and FindNodeByFieldValue. Both trees allow multi-selection
        /// and use imageList, whose keys 0 to 3 are the icon indices chosen in NewNode2. The group
        /// tab pages start with PageVisible false. btnSetRoute starts disabled. The button layout
        /// items use custom fixed sizes, which SetLanguage widens.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SelectGroupClashItemUserControl));
            this.imageList = new DevExpress.Utils.ImageCollection(this.components);
            this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.tlFixedGroup = new DevExpress.XtraTreeList.TreeList();
            this.treeListColumn1 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumn3 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.btnFixedGroupGetSelectedNode = new DevExpress.XtraEditors.SimpleButton();
            this.btnFixedGroupSetSelectedNode = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.lciFixedGroupGetSelectedNode = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciFixedGroupSetSelectedNode = new DevExpress.XtraLayout.LayoutControlItem();
            this.xtraTabPage2 = new DevExpress.XtraTab.XtraTabPage();
            this.clashGroupControl1 = new ClashGroupControl();
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.xtraTabControl2 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage3 = new DevExpress.XtraTab.XtraTabPage();
            this.layoutControl2 = new DevExpress.XtraLayout.LayoutControl();
            this.tlMovingGroup = new DevExpress.XtraTreeList.TreeList();
            this.treeListColumn2 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumn4 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.btnSetRoute = new DevExpress.XtraEditors.SimpleButton();
            this.btnMovingGroupGetSelectedNode = new DevExpress.XtraEditors.SimpleButton();
            this.btnMovingGroupSetSelectedNode = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.lciMovingGroupGetSelectedNode = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciMovingGroupSetSelectedNode = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciSetRoute = new DevExpress.XtraLayout.LayoutControlItem();
            this.xtraTabPage4 = new DevExpress.XtraTab.XtraTabPage();
            this.clashGroupControl2 = new ClashGroupControl();
            this.imageCollection1 = new DevExpress.Utils.ImageCollection(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.imageList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            this.splitContainerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.xtraTabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tlFixedGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciFixedGroupGetSelectedNode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciFixedGroupSetSelectedNode)).BeginInit();
            this.xtraTabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
            this.groupControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl2)).BeginInit();
            this.xtraTabControl2.SuspendLayout();
            this.xtraTabPage3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).BeginInit();
            this.layoutControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tlMovingGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciMovingGroupGetSelectedNode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciMovingGroupSetSelectedNode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciSetRoute)).BeginInit();
            this.xtraTabPage4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).BeginInit();
            this.SuspendLayout();
            // 
            // imageList
            // 
            this.imageList.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageList.ImageStream")));
            this.imageList.Images.SetKeyName(0, "Part.png");
            this.imageList.Images.SetKeyName(1, "body.png");
            this.imageList.Images.SetKeyName(2, "FILE_NODE.png");
            this.imageList.Images.SetKeyName(3, "UnloadNode1.bmp");
            // 
            // splitContainerControl1
            // 
            this.splitContainerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl1.FixedPanel = DevExpress.XtraEditors.SplitFixedPanel.None;
            this.splitContainerControl1.Location = new System.Drawing.Point(0, 0);
            this.splitContainerControl1.Name = "splitContainerControl1";
            this.splitContainerControl1.Panel1.Controls.Add(this.groupControl1);
            this.splitContainerControl1.Panel1.MinSize = 170;
            this.splitContainerControl1.Panel2.Controls.Add(this.groupControl2);
            this.splitContainerControl1.Panel2.MinSize = 170;
            this.splitContainerControl1.Size = new System.Drawing.Size(583, 399);
            this.splitContainerControl1.SplitterPosition = 275;
            this.splitContainerControl1.TabIndex = 5;
            this.splitContainerControl1.Text = "splitContainerControl1";
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.xtraTabControl1);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl1.Location = new System.Drawing.Point(0, 0);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(275, 399);
            this.groupControl1.TabIndex = 1;
            this.groupControl1.Text = "고정그룹";
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl1.Location = new System.Drawing.Point(2, 21);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.xtraTabPage1;
            this.xtraTabControl1.Size = new System.Drawing.Size(271, 376);
            this.xtraTabControl1.TabIndex = 6;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage1,
            this.xtraTabPage2});
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Controls.Add(this.layoutControl1);
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage1.Size = new System.Drawing.Size(265, 347);
            this.xtraTabPage1.Text = "트리";
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.tlFixedGroup);
            this.layoutControl1.Controls.Add(this.btnFixedGroupGetSelectedNode);
            this.layoutControl1.Controls.Add(this.btnFixedGroupSetSelectedNode);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(265, 347);
            this.layoutControl1.TabIndex = 5;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // tlFixedGroup
            // 
            this.tlFixedGroup.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.Silver;
            this.tlFixedGroup.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.tlFixedGroup.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.treeListColumn1,
            this.treeListColumn3});
            this.tlFixedGroup.Location = new System.Drawing.Point(2, 2);
            this.tlFixedGroup.Name = "tlFixedGroup";
            this.tlFixedGroup.OptionsBehavior.Editable = false;
            this.tlFixedGroup.OptionsBehavior.ImmediateEditor = false;
            this.tlFixedGroup.OptionsBehavior.ShowEditorOnMouseUp = true;
            this.tlFixedGroup.OptionsNavigation.MoveOnEdit = false;
            this.tlFixedGroup.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.tlFixedGroup.OptionsSelection.MultiSelect = true;
            this.tlFixedGroup.OptionsView.ShowColumns = false;
            this.tlFixedGroup.OptionsView.ShowIndicator = false;
            this.tlFixedGroup.SelectImageList = this.imageList;
            this.tlFixedGroup.Size = new System.Drawing.Size(261, 317);
            this.tlFixedGroup.TabIndex = 2;
            this.tlFixedGroup.Click += new System.EventHandler(this.tlFixedGroup_Click);
            this.tlFixedGroup.DoubleClick += new System.EventHandler(this.tlFixedGroup_DoubleClick);
            // 
            // treeListColumn1
            // 
            this.treeListColumn1.Caption = "treeListColumn1";
            this.treeListColumn1.FieldName = "NodeName";
            this.treeListColumn1.MinWidth = 34;
            this.treeListColumn1.Name = "treeListColumn1";
            this.treeListColumn1.Visible = true;
            this.treeListColumn1.VisibleIndex = 0;
            // 
            // treeListColumn3
            // 
            this.treeListColumn3.Caption = "treeListColumn3";
            this.treeListColumn3.FieldName = "NodeId";
            this.treeListColumn3.Name = "treeListColumn3";
            // 
            // btnFixedGroupGetSelectedNode
            // 
            this.btnFixedGroupGetSelectedNode.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnFixedGroupGetSelectedNode.Location = new System.Drawing.Point(2, 323);
            this.btnFixedGroupGetSelectedNode.Name = "btnFixedGroupGetSelectedNode";
            this.btnFixedGroupGetSelectedNode.Size = new System.Drawing.Size(83, 22);
            this.btnFixedGroupGetSelectedNode.StyleController = this.layoutControl1;
            this.btnFixedGroupGetSelectedNode.TabIndex = 3;
            this.btnFixedGroupGetSelectedNode.Text = "선택가져오기";
            this.btnFixedGroupGetSelectedNode.Click += new System.EventHandler(this.btnFixedGroupGetSelectedNode_Click);
            // 
            // btnFixedGroupSetSelectedNode
            // 
            this.btnFixedGroupSetSelectedNode.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnFixedGroupSetSelectedNode.Location = new System.Drawing.Point(89, 323);
            this.btnFixedGroupSetSelectedNode.Name = "btnFixedGroupSetSelectedNode";
            this.btnFixedGroupSetSelectedNode.Size = new System.Drawing.Size(59, 22);
            this.btnFixedGroupSetSelectedNode.StyleController = this.layoutControl1;
            this.btnFixedGroupSetSelectedNode.TabIndex = 4;
            this.btnFixedGroupSetSelectedNode.Text = "선택보기";
            this.btnFixedGroupSetSelectedNode.Click += new System.EventHandler(this.btnFixedGroupSetSelectedNode_Click);
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.emptySpaceItem1,
            this.lciFixedGroupGetSelectedNode,
            this.lciFixedGroupSetSelectedNode});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup1.Size = new System.Drawing.Size(265, 347);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.tlFixedGroup;
            this.layoutControlItem1.CustomizationFormText = "layoutControlItem1";
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(265, 321);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
            this.emptySpaceItem1.Location = new System.Drawing.Point(150, 321);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(115, 26);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // lciFixedGroupGetSelectedNode
            // 
            this.lciFixedGroupGetSelectedNode.Control = this.btnFixedGroupGetSelectedNode;
            this.lciFixedGroupGetSelectedNode.CustomizationFormText = "lciFixedGroupGetSelectedNode";
            this.lciFixedGroupGetSelectedNode.Location = new System.Drawing.Point(0, 321);
            this.lciFixedGroupGetSelectedNode.MaxSize = new System.Drawing.Size(87, 26);
            this.lciFixedGroupGetSelectedNode.MinSize = new System.Drawing.Size(87, 26);
            this.lciFixedGroupGetSelectedNode.Name = "lciFixedGroupGetSelectedNode";
            this.lciFixedGroupGetSelectedNode.Size = new System.Drawing.Size(87, 26);
            this.lciFixedGroupGetSelectedNode.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lciFixedGroupGetSelectedNode.TextSize = new System.Drawing.Size(0, 0);
            this.lciFixedGroupGetSelectedNode.TextVisible = false;
            // 
            // lciFixedGroupSetSelectedNode
            // 
            this.lciFixedGroupSetSelectedNode.Control = this.btnFixedGroupSetSelectedNode;
            this.lciFixedGroupSetSelectedNode.CustomizationFormText = "lciFixedGroupSetSelectedNode";
            this.lciFixedGroupSetSelectedNode.Location = new System.Drawing.Point(87, 321);
            this.lciFixedGroupSetSelectedNode.MaxSize = new System.Drawing.Size(63, 26);
            this.lciFixedGroupSetSelectedNode.MinSize = new System.Drawing.Size(63, 26);
            this.lciFixedGroupSetSelectedNode.Name = "lciFixedGroupSetSelectedNode";
            this.lciFixedGroupSetSelectedNode.Size = new System.Drawing.Size(63, 26);
            this.lciFixedGroupSetSelectedNode.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lciFixedGroupSetSelectedNode.TextSize = new System.Drawing.Size(0, 0);
            this.lciFixedGroupSetSelectedNode.TextVisible = false;
            // 
            // xtraTabPage2
            // 
            this.xtraTabPage2.Controls.Add(this.clashGroupControl1);
            this.xtraTabPage2.Name = "xtraTabPage2";
            this.xtraTabPage2.PageVisible = false;
            this.xtraTabPage2.Size = new System.Drawing.Size(265, 347);
            this.xtraTabPage2.Text = "그룹";
            // 
            // clashGroupControl1
            // 
            this.clashGroupControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.clashGroupControl1.Location = new System.Drawing.Point(0, 0);
            this.clashGroupControl1.Name = "clashGroupControl1";
            this.clashGroupControl1.Size = new System.Drawing.Size(265, 347);
            this.clashGroupControl1.TabIndex = 0;
            // 
            // groupControl2
            // 
            this.groupControl2.Controls.Add(this.xtraTabControl2);
            this.groupControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl2.Location = new System.Drawing.Point(0, 0);
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.Size = new System.Drawing.Size(303, 399);
            this.groupControl2.TabIndex = 2;
            this.groupControl2.Text = "이동그룹";
            // 
            // xtraTabControl2
            // 
            this.xtraTabControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl2.Location = new System.Drawing.Point(2, 21);
            this.xtraTabControl2.Name = "xtraTabControl2";
            this.xtraTabControl2.SelectedTabPage = this.xtraTabPage3;
            this.xtraTabControl2.Size = new System.Drawing.Size(299, 376);
            this.xtraTabControl2.TabIndex = 7;
            this.xtraTabControl2.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage3,
            this.xtraTabPage4});
            // 
            // xtraTabPage3
            // 
            this.xtraTabPage3.Controls.Add(this.layoutControl2);
            this.xtraTabPage3.Name = "xtraTabPage3";
            this.xtraTabPage3.Size = new System.Drawing.Size(293, 347);
            this.xtraTabPage3.Text = "트리";
            // 
            // layoutControl2
            // 
            this.layoutControl2.Controls.Add(this.tlMovingGroup);
            this.layoutControl2.Controls.Add(this.btnSetRoute);
            this.layoutControl2.Controls.Add(this.btnMovingGroupGetSelectedNode);
            this.layoutControl2.Controls.Add(this.btnMovingGroupSetSelectedNode);
            this.layoutControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl2.Location = new System.Drawing.Point(0, 0);
            this.layoutControl2.Name = "layoutControl2";
            this.layoutControl2.Root = this.layoutControlGroup2;
            this.layoutControl2.Size = new System.Drawing.Size(293, 347);
            this.layoutControl2.TabIndex = 6;
            this.layoutControl2.Text = "layoutControl2";
            // 
            // tlMovingGroup
            // 
            this.tlMovingGroup.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tlMovingGroup.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.Silver;
            this.tlMovingGroup.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.tlMovingGroup.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.treeListColumn2,
            this.treeListColumn4});
            this.tlMovingGroup.Location = new System.Drawing.Point(2, 2);
            this.tlMovingGroup.Name = "tlMovingGroup";
            this.tlMovingGroup.OptionsBehavior.Editable = false;
            this.tlMovingGroup.OptionsBehavior.ImmediateEditor = false;
            this.tlMovingGroup.OptionsBehavior.ShowEditorOnMouseUp = true;
            this.tlMovingGroup.OptionsNavigation.MoveOnEdit = false;
            this.tlMovingGroup.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.tlMovingGroup.OptionsSelection.MultiSelect = true;
            this.tlMovingGroup.OptionsView.ShowColumns = false;
            this.tlMovingGroup.OptionsView.ShowIndicator = false;
            this.tlMovingGroup.PreviewFieldName = "ID";
            this.tlMovingGroup.SelectImageList = this.imageList;
            this.tlMovingGroup.Size = new System.Drawing.Size(289, 317);
            this.tlMovingGroup.TabIndex = 2;
            this.tlMovingGroup.Click += new System.EventHandler(this.tlMovingGroup_Click);
            this.tlMovingGroup.DoubleClick += new System.EventHandler(this.tlMovingGroup_DoubleClick);
            // 
            // treeListColumn2
            // 
            this.treeListColumn2.Caption = "treeListColumn2";
            this.treeListColumn2.FieldName = "NodeName";
            this.treeListColumn2.MinWidth = 34;
            this.treeListColumn2.Name = "treeListColumn2";
            this.treeListColumn2.Visible = true;
            this.treeListColumn2.VisibleIndex = 0;
            this.treeListColumn2.Width = 92;
            // 
            // treeListColumn4
            // 
            this.treeListColumn4.Caption = "treeListColumn4";
            this.treeListColumn4.FieldName = "NodeId";
            this.treeListColumn4.Name = "treeListColumn4";
            // 
            // btnSetRoute
            // 
            this.btnSetRoute.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnSetRoute.Enabled = false;
            this.btnSetRoute.Location = new System.Drawing.Point(152, 323);
            this.btnSetRoute.Name = "btnSetRoute";
            this.btnSetRoute.Size = new System.Drawing.Size(59, 22);
            this.btnSetRoute.StyleController = this.layoutControl2;
            this.btnSetRoute.TabIndex = 5;
            this.btnSetRoute.Text = "이동경로";
            this.btnSetRoute.Click += new System.EventHandler(this.btnSetRoute_Click);
            // 
            // btnMovingGroupGetSelectedNode
            // 
            this.btnMovingGroupGetSelectedNode.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnMovingGroupGetSelectedNode.Location = new System.Drawing.Point(2, 323);
            this.btnMovingGroupGetSelectedNode.Name = "btnMovingGroupGetSelectedNode";
            this.btnMovingGroupGetSelectedNode.Size = new System.Drawing.Size(83, 22);
            this.btnMovingGroupGetSelectedNode.StyleController = this.layoutControl2;
            this.btnMovingGroupGetSelectedNode.TabIndex = 3;
            this.btnMovingGroupGetSelectedNode.Text = "선택가져오기";
            this.btnMovingGroupGetSelectedNode.Click += new System.EventHandler(this.btnMovingGroupGetSelectedNode_Click);
            // 
            // btnMovingGroupSetSelectedNode
            // 
            this.btnMovingGroupSetSelectedNode.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnMovingGroupSetSelectedNode.Location = new System.Drawing.Point(89, 323);
            this.btnMovingGroupSetSelectedNode.Name = "btnMovingGroupSetSelectedNode";
            this.btnMovingGroupSetSelectedNode.Size = new System.Drawing.Size(59, 22);
            this.btnMovingGroupSetSelectedNode.StyleController = this.layoutControl2;
            this.btnMovingGroupSetSelectedNode.TabIndex = 4;
            this.btnMovingGroupSetSelectedNode.Text = "선택보기";
            this.btnMovingGroupSetSelectedNode.Click += new System.EventHandler(this.btnMovingGroupSetSelectedNode_Click);
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.CustomizationFormText = "layoutControlGroup2";
            this.layoutControlGroup2.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup2.GroupBordersVisible = false;
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem4,
            this.emptySpaceItem2,
            this.lciMovingGroupGetSelectedNode,
            this.lciMovingGroupSetSelectedNode,
            this.lciSetRoute});
            this.layoutControlGroup2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup2.Name = "layoutControlGroup2";
            this.layoutControlGroup2.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup2.Size = new System.Drawing.Size(293, 347);
            this.layoutControlGroup2.TextVisible = false;
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.tlMovingGroup;
            this.layoutControlItem4.CustomizationFormText = "layoutControlItem4";
            this.layoutControlItem4.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(293, 321);
            this.layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem4.TextVisible = false;
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.CustomizationFormText = "emptySpaceItem2";
            this.emptySpaceItem2.Location = new System.Drawing.Point(213, 321);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(80, 26);
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // lciMovingGroupGetSelectedNode
            // 
            this.lciMovingGroupGetSelectedNode.Control = this.btnMovingGroupGetSelectedNode;
            this.lciMovingGroupGetSelectedNode.CustomizationFormText = "lciMovingGroupGetSelectedNode";
            this.lciMovingGroupGetSelectedNode.Location = new System.Drawing.Point(0, 321);
            this.lciMovingGroupGetSelectedNode.MaxSize = new System.Drawing.Size(87, 26);
            this.lciMovingGroupGetSelectedNode.MinSize = new System.Drawing.Size(87, 26);
            this.lciMovingGroupGetSelectedNode.Name = "lciMovingGroupGetSelectedNode";
            this.lciMovingGroupGetSelectedNode.Size = new System.Drawing.Size(87, 26);
            this.lciMovingGroupGetSelectedNode.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lciMovingGroupGetSelectedNode.TextSize = new System.Drawing.Size(0, 0);
            this.lciMovingGroupGetSelectedNode.TextVisible = false;
            // 
            // lciMovingGroupSetSelectedNode
            // 
            this.lciMovingGroupSetSelectedNode.Control = this.btnMovingGroupSetSelectedNode;
            this.lciMovingGroupSetSelectedNode.CustomizationFormText = "lciMovingGroupSetSelectedNode";
            this.lciMovingGroupSetSelectedNode.Location = new System.Drawing.Point(87, 321);
            this.lciMovingGroupSetSelectedNode.MaxSize = new System.Drawing.Size(63, 26);
            this.lciMovingGroupSetSelectedNode.MinSize = new System.Drawing.Size(63, 26);
            this.lciMovingGroupSetSelectedNode.Name = "lciMovingGroupSetSelectedNode";
            this.lciMovingGroupSetSelectedNode.Size = new System.Drawing.Size(63, 26);
            this.lciMovingGroupSetSelectedNode.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lciMovingGroupSetSelectedNode.TextSize = new System.Drawing.Size(0, 0);
            this.lciMovingGroupSetSelectedNode.TextVisible = false;
            // 
            // lciSetRoute
            // 
            this.lciSetRoute.Control = this.btnSetRoute;
            this.lciSetRoute.CustomizationFormText = "layoutControlItem7";
            this.lciSetRoute.Location = new System.Drawing.Point(150, 321);
            this.lciSetRoute.MaxSize = new System.Drawing.Size(63, 26);
            this.lciSetRoute.MinSize = new System.Drawing.Size(63, 26);
            this.lciSetRoute.Name = "lciSetRoute";
            this.lciSetRoute.Size = new System.Drawing.Size(63, 26);
            this.lciSetRoute.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lciSetRoute.TextSize = new System.Drawing.Size(0, 0);
            this.lciSetRoute.TextVisible = false;
            // 
            // xtraTabPage4
            // 
            this.xtraTabPage4.Controls.Add(this.clashGroupControl2);
            this.xtraTabPage4.Name = "xtraTabPage4";
            this.xtraTabPage4.PageVisible = false;
            this.xtraTabPage4.Size = new System.Drawing.Size(293, 347);
            this.xtraTabPage4.Text = "그룹";
            // 
            // clashGroupControl2
            // 
            this.clashGroupControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.clashGroupControl2.Location = new System.Drawing.Point(0, 0);
            this.clashGroupControl2.Name = "clashGroupControl2";
            this.clashGroupControl2.Size = new System.Drawing.Size(293, 347);
            this.clashGroupControl2.TabIndex = 0;
            // 
            // imageCollection1
            // 
            this.imageCollection1.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollection1.ImageStream")));
            this.imageCollection1.Images.SetKeyName(0, "tree_close.gif");
            this.imageCollection1.Images.SetKeyName(1, "tree_open.gif");
            this.imageCollection1.Images.SetKeyName(2, "Crystal_Clear_mimetype_kmultiple.png");
            // 
            // SelectGroupClashItemUserControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.splitContainerControl1);
            this.Name = "SelectGroupClashItemUserControl";
            this.Size = new System.Drawing.Size(583, 399);
            ((System.ComponentModel.ISupportInitialize)(this.imageList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.xtraTabPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tlFixedGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciFixedGroupGetSelectedNode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciFixedGroupSetSelectedNode)).EndInit();
            this.xtraTabPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
            this.groupControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl2)).EndInit();
            this.xtraTabControl2.ResumeLayout(false);
            this.xtraTabPage3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).EndInit();
            this.layoutControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tlMovingGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciMovingGroupGetSelectedNode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciMovingGroupSetSelectedNode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciSetRoute)).EndInit();
            this.xtraTabPage4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).EndInit();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Holds imageList and imageCollection1 and is disposed in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Used as SelectImageList by both trees. Its indices 0 to 3 are set by NewNode2,
        /// OnLoadNode and OnUnloadNode.
        /// </summary>
        private DevExpress.Utils.ImageCollection imageList;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.SimpleButton btnFixedGroupSetSelectedNode;
        private DevExpress.XtraEditors.SimpleButton btnFixedGroupGetSelectedNode;
        /// <summary>
        /// Fixed or first group tree. Every structural change here is mirrored in tlMovingGroup so
        /// that both trees have the same rows.
        /// </summary>
        private DevExpress.XtraTreeList.TreeList tlFixedGroup;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn1;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private DevExpress.XtraEditors.SimpleButton btnSetRoute;
        private DevExpress.XtraEditors.SimpleButton btnMovingGroupSetSelectedNode;
        private DevExpress.XtraEditors.SimpleButton btnMovingGroupGetSelectedNode;
        private DevExpress.XtraTreeList.TreeList tlMovingGroup;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn2;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.LayoutControlItem lciFixedGroupGetSelectedNode;
        private DevExpress.XtraLayout.LayoutControlItem lciFixedGroupSetSelectedNode;
        private DevExpress.XtraLayout.LayoutControl layoutControl2;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.LayoutControlItem lciMovingGroupGetSelectedNode;
        private DevExpress.XtraLayout.LayoutControlItem lciMovingGroupSetSelectedNode;
        private DevExpress.XtraLayout.LayoutControlItem lciSetRoute;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl2;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage3;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage4;
        private DevExpress.Utils.ImageCollection imageCollection1;
        /// <summary>
        /// Group list on the fixed side's second tab. Its selected groups feed SelectGroupSelect
        /// when that tab is active.
        /// </summary>
        private ClashGroupControl clashGroupControl1;
        private ClashGroupControl clashGroupControl2;
        /// <summary>
        /// Hidden NodeId column of tlFixedGroup, read back as cell index 1. treeListColumn4 plays
        /// the same role in tlMovingGroup.
        /// </summary>
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn3;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn4;
    }
}
