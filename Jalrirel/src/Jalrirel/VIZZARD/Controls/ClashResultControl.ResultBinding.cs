/*
 * Fills the clash-result grid and its two structure trees, either for one task or for two tasks
 * compared side by side. SetResult and SetCompareMode are the entry points: each sets IsAssembly,
 * IsCompareMode, clashTaskVO and clashTaskVO2, detaches FocusedRowChanged while the grid is
 * rebuilt, and shows or hides the panes through Invoke. In assembly mode, part-level results are
 * grouped per AssemblyNodeA/AssemblyNodeB pair into new ClashResultVO rows, and each such row
 * holds its parts in ClashTestResultPartList. SetResultTree builds treeList1 and treeList2 from
 * the structure text that IVIZZARD returns for the A and B nodes. DeleteSelect removes the
 * selected rows from vizcore, from the grid list and from clashTaskVO.ResultList, and shifts later
 * ResultIDs down by one.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Jalrirel.VIZZARD.Interface;
using PeldaNo;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using Jalrirel.VIZZARD.Util;


namespace Jalrirel.VIZZARD.Controls
{
    public partial class ClashResultControl : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Applies the saved grid filter, turns off master-detail mode and re-fires the focus
        /// change. In assembly mode the saved filter is assigned even when empty, and an empty
        /// filter string clears the active filter. In part mode an empty saved filter leaves the
        /// current filter in place.
        /// </summary>
        public void InitControl(bool bAssembly)
        {
            if (bAssembly)
            {
                try
                {
                    // A filter string the grid cannot parse throws. The exception is swallowed
                    // after message MSG0144 is shown, so the rest of the setup still runs.
                    gvClashTestResult.ActiveFilterString = Configuration.ClashTestOption.ResultFilterString1;
                }
                catch (Exception)
                {
                    MessageBox.Show(ResourceManager.GetResource("MSG0144", "필터 정보가 일치하지 않습니다."));
                }

                gvClashTestResult.OptionsDetail.EnableMasterViewMode = false;
            }
            else
            {
                if (!string.IsNullOrEmpty(Configuration.ClashTestOption.ResultFilterString1))
                {
                    try
                    {
                        gvClashTestResult.ActiveFilterString = Configuration.ClashTestOption.ResultFilterString1;
                    }
                    catch (Exception)
                    {
                        MessageBox.Show(ResourceManager.GetResource("MSG0144", "필터 정보가 일치하지 않습니다."));
                    }
                }

                gvClashTestResult.OptionsDetail.EnableMasterViewMode = false;
            }
            
            //리스트 새로 띄웠을때 이전에 선택한 row가 있으면 디테일쪽 초기화 되도록.
            int row = gvClashTestResult.FocusedRowHandle;
            // Moving the focus to -1 and back makes FocusedRowChanged fire even when the row
            // handle is unchanged.
            gvClashTestResult.FocusedRowHandle = -1;
            gvClashTestResult.FocusedRowHandle = row;
        }

        /// <summary>
        /// Empties the grid, both trees and both pane titles, resets lbResult to its fixed caption
        /// and clears the part control if one exists.
        /// </summary>
        public void Clear()
        {
            gcClashTestResult.DataSource = null;
            gcClashTestResult.RefreshDataSource();
            groupControl1.Text = string.Empty;
            groupControl2.Text = string.Empty;
            treeList1.Nodes.Clear();
            treeList2.Nodes.Clear();
            lbResult.Text = "결과";

            if (clashResultPartCtrl != null)
                clashResultPartCtrl.Clear();
        }

        /// <summary>
        /// Reuses the two stored tasks. SetResult sets clashTaskVO2 to null, so this overload needs
        /// the three-argument overload to have run since the last SetResult.
        /// </summary>
        public void SetCompareMode(bool bAssembly)
        {
            SetCompareMode(clashTaskVO, clashTaskVO2, bAssembly);
        }

        /// <summary>
        /// Merges the non-excepted results of two tasks into one grid list. Each row is flagged as
        /// shared, left-only or right-only, and the matched pairs are collected in
        /// CompareOverlap1list and CompareOverlap2list.
        /// </summary>
        public void SetCompareMode(ClashTaskVO firstTask, ClashTaskVO secondTask, bool bAssembly)
        {
            this.IsAssembly = bAssembly;
            this.clashTaskVO = firstTask;
            this.clashTaskVO2 = secondTask;

            // Detached so that data-source and focus changes during the rebuild do not reach the
            // handler. It is attached again once the filter is set.
            gvClashTestResult.FocusedRowChanged -= new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(gridView1_FocusedRowChanged);

            // Each radio item carries its task object as Value and the task title as its caption.
            rgCompare.Properties.Items[0].Description = clashTaskVO.Title;
            rgCompare.Properties.Items[0].Value = clashTaskVO;
            rgCompare.Properties.Items[1].Description = clashTaskVO2.Title;
            rgCompare.Properties.Items[1].Value = clashTaskVO2;
            // Selecting index 0 while the handler is detached keeps rgCompare_SelectedIndexChanged
            // from running during setup.
            rgCompare.SelectedIndexChanged -= new EventHandler(rgCompare_SelectedIndexChanged);
            rgCompare.SelectedIndex = 0;
            rgCompare.SelectedIndexChanged += new EventHandler(rgCompare_SelectedIndexChanged);

            IsCompareMode = true;

            try
            {
                // Each visibility change is marshalled with Invoke. Any exception, such as one
                // from a control whose handle is not yet created, is swallowed so the remaining
                // steps still run.
                groupControl1.Invoke(new EventHandler(delegate
                {
                    groupControl1.Visible = false;
                }));
            }
            catch (Exception)
            {
            }

            try
            {
                groupControl1.Invoke(new EventHandler(delegate
                {
                    lbResult.Visible = false;
                }));
            }
            catch (Exception)
            {
            }

            try
            {
                groupControl2.Invoke(new EventHandler(delegate
                {
                    groupControl2.Visible = false;
                }));
            }
            catch (Exception)
            {
            }

            try
            {
                treeList1.Invoke(new EventHandler(delegate
                {
                    treeList1.Visible = false;
                }));
            }
            catch (Exception)
            {
            }

            try
            {
                treeList2.Invoke(new EventHandler(delegate
                {
                    treeList2.Visible = false;
                }));
            }
            catch (Exception)
            {
            }

            // New lists are created on every call. Each one receives the shared rows from its own
            // side.
            CompareOverlap1list = new List<ClashResultVO>();
            CompareOverlap2list = new List<ClashResultVO>();

            List<ClashResultVO> leftResults;
            List<ClashResultVO> rightResults;

            // Both branches load each task's results through ClashTestExceptionManager and drop
            // those with IsExceptItem set. Only the assembly branch then groups the results per
            // assembly pair.
            if (bAssembly)
            {
                List<ClashResultVO> firstResults = DataManager.ClashTestExceptionManager.GetList(firstTask.Index, firstTask.TranslationID, firstTask.ResultList);
                List<ClashResultVO> secondResults = DataManager.ClashTestExceptionManager.GetList(secondTask.Index, secondTask.TranslationID, secondTask.ResultList);


                List<ClashResultVO> firstKept = new List<ClashResultVO>();
                List<ClashResultVO> secondKept = new List<ClashResultVO>();

                for (int i = 0; i < firstResults.Count; i++)
                {
                    if (!firstResults[i].IsExceptItem)
                        firstKept.Add(firstResults[i]);
                }

                for (int i = 0; i < secondResults.Count; i++)
                {
                    if (!secondResults[i].IsExceptItem)
                        secondKept.Add(secondResults[i]);
                }

                // ClashDataAssemblyMapping binds each list to the grid and applies the column
                // filter, so only rows that pass the current filter are grouped. The grid's
                // DataSource is replaced by the merged list further down.
                leftResults = ClashDataAssemblyMapping(firstKept);
                rightResults = ClashDataAssemblyMapping(secondKept);
            }
            else
            {
                List<ClashResultVO> firstResults = DataManager.ClashTestExceptionManager.GetList(firstTask.Index, firstTask.TranslationID, firstTask.ResultList);
                List<ClashResultVO> secondResults = DataManager.ClashTestExceptionManager.GetList(secondTask.Index, secondTask.TranslationID, secondTask.ResultList);

                List<ClashResultVO> firstKept = new List<ClashResultVO>();
                List<ClashResultVO> secondKept = new List<ClashResultVO>();

                for (int i = 0; i < firstResults.Count; i++)
                {
                    if (!firstResults[i].IsExceptItem)
                        firstKept.Add(firstResults[i]);
                }

                for (int i = 0; i < secondResults.Count; i++)
                {
                    if (!secondResults[i].IsExceptItem)
                        secondKept.Add(secondResults[i]);
                }

                // In part mode the kept lists are compared as they are, and no grid filter is
                // applied at this stage.
                leftResults = firstKept;
                rightResults = secondKept;
            }

            List<ClashResultVO> mergedResults = new List<ClashResultVO>();

            List<ClashResultVO> unmatchedRight = new List<ClashResultVO>();
            unmatchedRight.AddRange(rightResults);

            // Left rows keep their order and come first, then right-only rows follow. Example:
            // left {X, Y} and right {Y, Z} give X as left, Y as shared and Z as right. The
            // right-side Y goes only to CompareOverlap2list, never into the grid list.
            for (int i = 0; i < leftResults.Count; i++)
            {
                ClashResultVO leftItem = leftResults[i];

                // A result is shared only when all eight identity fields match. Each match is
                // removed from unmatchedRight, so one right-side result pairs with at most one
                // left-side result. Example: left {X, X} and right {X} give one shared X and one
                // left-only X.
                ClashResultVO findObj = unmatchedRight.Find(p => p.AssemblyNodeA == leftItem.AssemblyNodeA && p.AssemblyNodeB == leftItem.AssemblyNodeB
                    && leftItem.NodePathA == p.NodePathA && leftItem.NodePathB == p.NodePathB
                    && leftItem.NodeAId == p.NodeAId && leftItem.NodeAIndex == p.NodeAIndex
                    && leftItem.NodeBId == p.NodeBId && leftItem.NodeBIndex == p.NodeBIndex);

                if (findObj != null)
                {
                    // Both partners get the overlap flag and label TXT0013. Only the left partner
                    // is added to mergedResults.
                    leftItem.CompareFlag = CompareFlag.overlap;
                    leftItem.CompareStr = ResourceManager.GetResource("TXT0013", "중복");
                    CompareOverlap1list.Add(leftItem);

                    findObj.CompareFlag = CompareFlag.overlap;
                    findObj.CompareStr = ResourceManager.GetResource("TXT0013", "중복");
                    CompareOverlap2list.Add(findObj);

                    unmatchedRight.Remove(findObj);
                }
                else
                {
                    // A left-only row is labelled with the first task's title, just as a
                    // right-only row gets the second task's title.
                    leftItem.CompareFlag = CompareFlag.left;
                    leftItem.CompareStr = firstTask.Title;
                }

                mergedResults.Add(leftItem);
            }

            // Whatever is still in unmatchedRight found no partner on the left, so it is marked
            // right-only. Working on a copy leaves rightResults itself untouched.
            for (int i = 0; i < unmatchedRight.Count; i++)
            {
                ClashResultVO rightItem = unmatchedRight[i];
                rightItem.CompareFlag = CompareFlag.Right;
                rightItem.CompareStr = secondTask.Title;
                mergedResults.Add(rightItem);
            }

            // Fills the flag and type display strings for every merged row.
            for (int j = 0; j < mergedResults.Count; j++)
            {
                mergedResults[j].ResultFlagString = enumUtil.GetStrClashResultFlag(mergedResults[j].ResultFlag);
                mergedResults[j].ResultTypeString = enumUtil.GetStrClashResultType(mergedResults[j].ResultType);
            }

            gcClashTestResult.DataSource = mergedResults;
            // InitControl applies the saved filter to the merged list and fires the focus change
            // once more.
            InitControl(bAssembly);

            SetColumnFilterInfo();

            // A filter change above rebuilds the compare list and hooks the handler already, so it
            // is unhooked first to stay hooked once.
            gvClashTestResult.FocusedRowChanged -= new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(gridView1_FocusedRowChanged);
            gvClashTestResult.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(gridView1_FocusedRowChanged);

            gcClashTestResult.RefreshDataSource();

            // With no merged rows, nothing is focused or selected.
            if (mergedResults.Count > 0)
            {
                gvClashTestResult.ClearSelection();

                // A focus at handle 0 or below is first moved to -1. This way, focusing the first
                // visible row below is a real change and FocusedRowChanged fires, since the
                // handler is attached again by now.
                if (gvClashTestResult.FocusedRowHandle > 0)
                {
                }
                else
                {
                    gvClashTestResult.FocusedRowHandle = -1;
                }

                // GetVisibleRowHandle(0) gives the first row after filtering and sorting. That row
                // becomes focused and is the only one selected.
                int findex = gvClashTestResult.GetVisibleRowHandle(0);
                gvClashTestResult.FocusedRowHandle = findex;
                gvClashTestResult.SelectRow(findex);
            }
        }

        /// <summary>
        /// Shows one task's results. It stores the task, leaves compare mode, loads and filters the
        /// grid, makes every pane visible and may report that the test is complete. The list
        /// argument is used here only by SetExpandColumnData.
        /// </summary>
        public void SetResult(string title, List<ClashResultVO> list, bool bInit, bool bAssembly, ClashTaskVO vo, bool bSetFilter = true)
        {
            SetExpandColumnData(list);

            this.IsAssembly = bAssembly;
            this.IsCompareMode = false;

            this.clashTaskVO = vo;
            this.clashTaskVO2 = null;

            LoadClashResult();

            // The handler is detached before filtering so that focus changes caused by the filter
            // do not reach it.
            gvClashTestResult.FocusedRowChanged -= new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(gridView1_FocusedRowChanged);
            ClashResultSetFilter(title, bAssembly, bSetFilter);

            try
            {
                groupControl1.Invoke(new EventHandler(delegate
                {
                    groupControl1.Visible = true;
                }));
            }
            catch (Exception)
            {
            }

            try
            {
                lbResult.Invoke(new EventHandler(delegate
                {
                    lbResult.Visible = true;
                }));
            }
            catch (Exception)
            {
            }

            try
            {
                groupControl1.Invoke(new EventHandler(delegate
                {
                    groupControl1.Visible = true;
                }));
            }
            catch (Exception)
            {
            }

            try
            {
                groupControl2.Invoke(new EventHandler(delegate
                {
                    groupControl2.Visible = true;
                }));
            }
            catch (Exception)
            {
            }

            try
            {
                treeList1.Invoke(new EventHandler(delegate
                {
                    treeList1.Visible = true;
                }));
            }
            catch (Exception)
            {
            }

            try
            {
                treeList2.Invoke(new EventHandler(delegate
                {
                    treeList2.Visible = true;
                }));
            }
            catch (Exception)
            {
            }

            // Selection is cleared on the grid's thread so no earlier row stays highlighted after
            // the reload.
            try
            {
                gcClashTestResult.Invoke(new EventHandler(delegate
                {
                    gvClashTestResult.ClearSelection();
                }));
            }
            catch (Exception)
            {
            }

            // The summary text from ReSetCountTitle is kept for the completion message. strTitle
            // is updated only afterwards.
            string resulttitle = ReSetCountTitle();

            strTitle = title;

            // The completion message appears only when bInit is false and that message type is
            // enabled. It never appears for a moving-type task whose TranslationID is -1.
            if (!bInit)
            {
                if (Configuration.IsEnableMessagebox(MESSAGEBOX_TYPES.CLASHTEST_COMPLETED))
                {
                    if (clashTaskVO.CtType == CtType.CtTypeMoving && clashTaskVO.TranslationID == -1)
                    {
                    }
                    else
                    {
                        MessageBox.Show(ResourceManager.GetResource("MSG0009", "간섭검사가 완료 되었습니다.") + "\r\n\r\n" + resulttitle, ResourceManager.GetResource("MSG0001", "알림"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                }
            }
        }

        /// <summary>
        /// Groups part results by assembly pair, taking only the rows the grid's current filter
        /// lets through, in the grid's sort order.
        /// </summary>
        public List<ClashResultVO> ClashDataAssemblyMapping(List<ClashResultVO> list)
        {
            List<ClashResultVO> result = new List<ClashResultVO>();

            // Binding the list and applying SetColumnFilterInfo lets GetFilerSotringList return
            // the visible row handles. The grid is left bound to this list afterwards.
            gcClashTestResult.DataSource = list;
            this.SetColumnFilterInfo();

            int[] selectedRowIndices = GridViewUtil.GetFilerSotringList(gvClashTestResult);
            for (int i = 0; i < selectedRowIndices.Length; i++)
            {
                ClashResultVO vo = (ClashResultVO)gvClashTestResult.GetRow(selectedRowIndices[i]);
                result.Add(vo);
            }

            Dictionary<string, ClashResultVO> alist = new Dictionary<string, ClashResultVO>();

            for (int i = 0; i < result.Count; i++)
            {
                // The key joins the two assembly names without a separator. For example, A = "P1"
                // and B = "P2" give "P1P2", and the swapped pair (B, A) forms a different group.
                string key = string.Format("{0}{1}", result[i].AssemblyNodeA, result[i].AssemblyNodeB);

                // The first part of a pair creates the group row and copies the names and
                // IsNodePart flags. Later parts of that pair are only appended to its part list.
                if (!alist.ContainsKey(key))
                {
                    ClashResultVO avo = new ClashResultVO();
                    avo.ClashTestResultPartList = new List<ClashResultVO>();

                    avo.AssemblyNodeA = result[i].AssemblyNodeA;
                    avo.AssemblyNodeB = result[i].AssemblyNodeB;
                    avo.IsNodePartA = result[i].IsNodePartA;
                    avo.IsNodePartB = result[i].IsNodePartB;

                    alist.Add(key, avo);
                }

                alist[key].ClashTestResultPartList.Add(result[i]);

                // A group is marked for export when any one of its parts is marked for export.
                if (result[i].IsExport)
                {
                    alist[key].IsExport = true;
                }

            }

            // groupedResults holds the same objects as the dictionary, so the changes made in the
            // next loop show in the returned list.
            List<ClashResultVO> groupedResults = new List<ClashResultVO>();
            foreach (KeyValuePair<string, ClashResultVO> item in alist)
            {
                groupedResults.Add(item.Value);
            }

            foreach (KeyValuePair<string, ClashResultVO> item in alist)
            {
                // GetChildPartData returns one ClashResultVO for the group, and SetAssembly copies
                // it into the group. The names are then reset to the assembly names, and the
                // child's snapshots 5 to 8, Comment2 and ExpandProperty become the group's
                // snapshots 1 to 4, Comment and ExpandProperty.
                ClashResultVO cvo = GetChildPartData(item.Value);
                item.Value.SetAssembly(cvo);

                item.Value.NodeAName = item.Value.AssemblyNodeA;
                item.Value.NodeBName = item.Value.AssemblyNodeB;

                item.Value.SnapshotPath1 = cvo.SnapshotPath5;
                item.Value.SnapshotPath2 = cvo.SnapshotPath6;
                item.Value.SnapshotPath3 = cvo.SnapshotPath7;
                item.Value.SnapshotPath4 = cvo.SnapshotPath8;
                item.Value.Comment = cvo.Comment2;

                item.Value.ExpandProperty = cvo.ExpandProperty;
            }

            for (int j = 0; j < groupedResults.Count; j++)
            {
                groupedResults[j].ResultFlagString = enumUtil.GetStrClashResultFlag(groupedResults[j].ResultFlag);
                groupedResults[j].ResultTypeString = enumUtil.GetStrClashResultType(groupedResults[j].ResultType);
            }

            return groupedResults;
        }

        /// <summary>
        /// Same grouping as ClashDataAssemblyMapping, but over the whole list without touching the
        /// grid. It does not copy IsNodePart, IsExport, ExpandProperty or the display strings.
        /// RefreshResultID uses it to reach every part of the task.
        /// </summary>
        public List<ClashResultVO> ClashDataAssemblyMappingWidthOutFilter(List<ClashResultVO> list)
        {
            Dictionary<string, ClashResultVO> alist = new Dictionary<string, ClashResultVO>();

            for (int i = 0; i < list.Count; i++)
            {
                string key = string.Format("{0}{1}", list[i].AssemblyNodeA, list[i].AssemblyNodeB);

                if (!alist.ContainsKey(key))
                {
                    ClashResultVO avo = new ClashResultVO();
                    avo.ClashTestResultPartList = new List<ClashResultVO>();
                    avo.AssemblyNodeA = list[i].AssemblyNodeA;
                    avo.AssemblyNodeB = list[i].AssemblyNodeB;
                    alist.Add(key, avo);
                }

                alist[key].ClashTestResultPartList.Add(list[i]);
            }

            List<ClashResultVO> groupedResults = new List<ClashResultVO>();
            foreach (KeyValuePair<string, ClashResultVO> item in alist)
            {
                groupedResults.Add(item.Value);
            }

            foreach (KeyValuePair<string, ClashResultVO> item in alist)
            {
                ClashResultVO cvo = GetChildPartData(item.Value);
                item.Value.SetAssembly(cvo);

                item.Value.NodeAName = item.Value.AssemblyNodeA;
                item.Value.NodeBName = item.Value.AssemblyNodeB;

                item.Value.SnapshotPath1 = cvo.SnapshotPath5;
                item.Value.SnapshotPath2 = cvo.SnapshotPath6;
                item.Value.SnapshotPath3 = cvo.SnapshotPath7;
                item.Value.SnapshotPath4 = cvo.SnapshotPath8;
                item.Value.Comment = cvo.Comment2;
            }

            return groupedResults;
        }

        /// <summary>
        /// Shows the node structure around the A object in treeList1 and around the B object in
        /// treeList2, and titles each group control. In assembly-unit mode, both the structure and
        /// the title come from the clashing node's parent.
        /// </summary>
        private void SetResultTree(ClashResultVO result, bool bAssemblyUnit)
        {
            // The result is passed by ref, so NodeAId, NodeBId and the names read below come from
            // whatever GetClashTestResultBottomLevel leaves in it.
            GetClashTestResultBottomLevel(ref result);

            groupControl1.Text = result.NodeAName;

            int foundNodeIndex = IVIZZARD.GetNodeIndex(vizcore, result.NodeAId);
            // When vizcore has no node with that id, the index is -1 and the pane is left empty
            // with only its title set.
            if (foundNodeIndex != -1)
            {
                string retVal = string.Empty;
                if (!bAssemblyUnit)
                {
                    retVal = IVIZZARD.GetObjectStructure(vizcore, foundNodeIndex);
                }
                else
                {
                    NodeVO clashNode = IVIZZARD.GetNode(vizcore, foundNodeIndex);
                    NodeVO parentNode = IVIZZARD.GetNode(vizcore, clashNode.ParentIndex);
                    groupControl1.Text = parentNode.NodeName;
                    retVal = IVIZZARD.GetObjectStructure(vizcore, clashNode.ParentIndex);
                }
                // GetRowData splits the structure text into rows. Blank rows are skipped, and each
                // remaining row is parsed into a NodeVO.
                string[] rows = IVIZZARD.GetRowData(retVal);

                List<NodeVO> structureNodes = new List<NodeVO>();
                for (int j = 0; j < rows.Length; j++)
                    if (!string.IsNullOrEmpty(rows[j])) structureNodes.Add(new NodeVO(rows[j]));

                treeList1.Nodes.Clear();

                foreach (NodeVO item in structureNodes)
                {
                    // Only rows with ParentIndex -1 start a tree. Binding attaches every other row
                    // beneath them by matching ParentIndex to Index.
                    if (item.ParentIndex == -1)
                    {
                        TreeListNode tln = NewNode(treeList1, null, item);
                        Binding(treeList1, tln, structureNodes);
                    }
                }
                treeList1.ExpandAll();

                // After the tree is expanded, only the node returned by LastNode stays selected.
                treeList1.Selection.Clear();
                TreeListNode ln = LastNode(treeList1.Nodes);
                if (ln != null)
                    ln.Selected = true;
            }
            else
            {
                treeList1.Nodes.Clear();
            }

            // The B pane repeats the same steps with NodeBId, groupControl2 and treeList2.
            groupControl2.Text = result.NodeBName;

            foundNodeIndex = IVIZZARD.GetNodeIndex(vizcore, result.NodeBId);
            if (foundNodeIndex != -1)
            {
                string retVal = string.Empty;
                if (!bAssemblyUnit)
                {
                    retVal = IVIZZARD.GetObjectStructure(vizcore, foundNodeIndex);
                }
                else
                {
                    NodeVO clashNode = IVIZZARD.GetNode(vizcore, foundNodeIndex);
                    NodeVO parentNode = IVIZZARD.GetNode(vizcore, clashNode.ParentIndex);
                    groupControl2.Text = parentNode.NodeName;
                    retVal = IVIZZARD.GetObjectStructure(vizcore, clashNode.ParentIndex);
                }
                string[] rows = IVIZZARD.GetRowData(retVal);

                List<NodeVO> structureNodes = new List<NodeVO>();
                for (int j = 0; j < rows.Length; j++)
                    if (!string.IsNullOrEmpty(rows[j])) structureNodes.Add(new NodeVO(rows[j]));

                treeList2.Nodes.Clear();

                foreach (NodeVO item in structureNodes)
                {
                    if (item.ParentIndex == -1)
                    {
                        TreeListNode cl = NewNode(treeList2, null, item);
                        Binding(treeList2, cl, structureNodes);
                    }
                }
                treeList2.ExpandAll();

                treeList2.Selection.Clear();
                TreeListNode cn = LastNode(treeList2.Nodes);
                if (cn != null)
                    cn.Selected = true;
            }
            else
            {
                treeList2.Nodes.Clear();
            }
        }

        /// <summary>
        /// Depth-first, appends every row whose ParentIndex equals the Index of this node's NodeVO,
        /// in list order. Each call scans the whole list, so n rows cost up to n² comparisons.
        /// </summary>
        private void Binding(TreeList treelist, TreeListNode node, List<NodeVO> item)
        {
            NodeVO parent = GetNodeVO(node);

            for (int i = 0; i < item.Count; i++)
            {
                if (parent.Index == item[i].ParentIndex)
                {
                    TreeListNode cln = NewNode(treelist, node, item[i]);
                    if (cln != null) Binding(treelist, cln, item);
                }
            }
        }

        /// <summary>
        /// Appends a node that shows NodeName and stores the NodeVO as its Tag, which GetNodeVO
        /// reads back.
        /// </summary>
        private TreeListNode NewNode(TreeList treelist, TreeListNode ParentNode, NodeVO item)
        {
            TreeListNode tln = treelist.AppendNode(new object[] { item.NodeName }, ParentNode, item);

            // Image 0 is used for NODE and image 1 for PART, BODY and NONE. A file node overrides
            // this with 2 when it is loaded or 3 when it is unloaded.
            switch (item.NodeType)
            {
                case NodeType.NODE:
                    tln.ImageIndex = 0;
                    tln.SelectImageIndex = 0;
                    break;
                case NodeType.PART:
                    tln.ImageIndex = 1;
                    tln.SelectImageIndex = 1;
                    break;
                case NodeType.BODY:
                    tln.ImageIndex = 1;
                    tln.SelectImageIndex = 1;
                    break;
                case NodeType.NONE:
                    tln.ImageIndex = 1;
                    tln.SelectImageIndex = 1;
                    break;
            }

            if (item.IsFileNode && !item.IsUnloadedNode)
            {
                tln.ImageIndex = 2;
                tln.SelectImageIndex = 2;
            }
            else if (item.IsFileNode && item.IsUnloadedNode)
            {
                tln.ImageIndex = 3;
                tln.SelectImageIndex = 3;
            }

            return tln;
        }

        private NodeVO GetNodeVO(TreeListNode node)
        {
            if (node.Tag is NodeVO) return node.Tag as NodeVO;
            return null;
        }

        /// <summary>
        /// Walks the siblings in order. A leaf stops the walk at that level, while a node with
        /// children is searched recursively and its result is kept until a later sibling replaces
        /// it. Examples: roots [A{a1}, B] give B, [A{a1}, B{b1}] give b1, and a single chain
        /// root→child→leaf gives the leaf.
        /// </summary>
        private TreeListNode LastNode(TreeListNodes nodes)
        {
            TreeListNode n = null;

            for (int i = 0; i < nodes.Count; i++)
            {
                TreeListNode cn = nodes[i];
                if (cn.Nodes.Count == 0)
                {
                    n = cn;
                    break;
                }
                else
                {
                    n = LastNode(cn.Nodes);
                }
            }

            if (n == null) return null;
            return n;
        }

        /// <summary>
        /// Deletes the selected rows from vizcore, the grid list and the stored task, rewrites
        /// lbResult from the fields a to d and a count of excepted rows, and resets the viewer when
        /// no visible rows remain.
        /// </summary>
        private void DeleteSelect()
        {
            // In assembly mode each selected row is a group, so every part in its
            // ClashTestResultPartList is deleted one at a time.
            if (Configuration.ClashTestOption.ResultAssembly)
            {
                List<ClashResultVO> listAssembly = gvClashTestResult.DataSource as List<ClashResultVO>;

                int nselectcount = gvClashTestResult.GetSelectedRows().Length - 1;
                int nExcept = 0;

                // Selected rows are processed from last to first, and GetSelectedRows is read
                // again on every pass.
                for (int i = nselectcount; i >= 0; i--)
                {
                    ClashResultVO resultVO = gvClashTestResult.GetRow(gvClashTestResult.GetSelectedRows()[i]) as ClashResultVO;

                    List<ClashResultVO> list = resultVO.ClashTestResultPartList;
                    // Parts are removed back to front so that index j stays valid as the list
                    // shrinks.
                    for (int j = list.Count - 1; j >= 0; j--)
                    {
                        IVIZZARD.DeleteClashTestResultItem(vizcore, list[j].TaskID, list[j].ResultID, list[j].TranslationID);

                        // The ResultID is read before the part is removed. Matching entries are
                        // dropped from clashTaskVO.ResultList, and then RefreshResultID moves
                        // every higher ResultID down by one.
                        int TID = list[j].ResultID;
                        list.Remove(list[j]);

                        for (int k = clashTaskVO.ResultList.Count - 1; k >= 0; k--)
                        {
                            if (clashTaskVO.ResultList[k].ResultID == TID)
                                clashTaskVO.ResultList.Remove(clashTaskVO.ResultList[k]);
                        }

                        RefreshResultID(resultVO, TID);
                    }

                    // A non-excepted group decrements one of a to d according to its ResultType.
                    // An excepted group adds to nExcept instead.
                    if (resultVO.ResultType == ClashResultType.근접 && !resultVO.IsExceptItem)
                    {
                        a--;
                    }
                    else if (resultVO.ResultType == ClashResultType.접촉 && !resultVO.IsExceptItem)
                    {
                        b--;
                    }
                    else if (resultVO.ResultType == ClashResultType.침투 && !resultVO.IsExceptItem)
                    {
                        c--;
                    }
                    else if (resultVO.ResultType == ClashResultType.여유 && !resultVO.IsExceptItem)
                    {
                        d--;
                    }
                    else if (resultVO.IsExceptItem)
                    {
                        nExcept++;
                    }
                    else
                    {

                    }

                    listAssembly.Remove(resultVO);
                }

                try
                {
                    lbResult.Invoke(new EventHandler(delegate
                    {
                        // Shows the four counters next to their resource captions, followed by the
                        // number of excepted rows removed during this call only.
                        lbResult.Text = string.Format("{0} : {1}\t{2} : {3}\t{4} : {5}\t{6} : {7}", ResourceManager.GetResource("TXT0002", "근접"), a.ToString(), ResourceManager.GetResource("TXT0003", "접촉"), b.ToString(), ResourceManager.GetResource("TXT0004", "침투"), c.ToString(), ResourceManager.GetResource("TXT0005", "여유"), d.ToString());
                        lbResult.Text += "\t" + ResourceManager.GetResource("TXT0167", "예외") + " : " + nExcept.ToString();
                    }));
                }
                catch (Exception)
                {
                }

                // Each remaining group is recomputed with SetAssemblyData now that its parts have
                // been renumbered.
                for (int i = 0; i < listAssembly.Count; i++)
                {
                    SetAssemblyData(listAssembly[i]);
                }

                gcClashTestResult.RefreshDataSource();

                // This focus change refreshes the detail panes for whatever row now sits at the
                // focused handle.
                int row = gvClashTestResult.FocusedRowHandle;
                gvClashTestResult.FocusedRowHandle = -1;
                gvClashTestResult.FocusedRowHandle = row;
            }
            else
            {
                int nExcept = 0;

                List<ClashResultVO> list = (List<ClashResultVO>)gcClashTestResult.DataSource;
                for (int i = gvClashTestResult.GetSelectedRows().Length - 1; i >= 0; i--)
                {
                    ClashResultVO resultVO = gvClashTestResult.GetRow(gvClashTestResult.GetSelectedRows()[i]) as ClashResultVO;

                    IVIZZARD.DeleteClashTestResultItem(vizcore, resultVO.TaskID, resultVO.ResultID, resultVO.TranslationID);

                    // Every row from the deleted one onward loses 1 from its ResultID before the
                    // deleted row is removed. For example, IDs 1,2,3,4 with the second row deleted
                    // become 1,1,2,3, and then 1,2,3 after removal.
                    int nIndex = list.IndexOf(resultVO);

                    for (int j = nIndex; j < list.Count; j++)
                    {
                        list[j].ResultID = list[j].ResultID - 1;
                    }

                    list.Remove(resultVO);

                    // The type is tested before IsExceptItem, so an excepted row of one of the
                    // four types decrements that type's counter. A row that matches none of the
                    // cases throws NullReferenceException with message TXT0014.
                    if (resultVO.ResultType == ClashResultType.근접)
                    {
                        a--;
                    }
                    else if (resultVO.ResultType == ClashResultType.접촉)
                    {
                        b--;
                    }
                    else if (resultVO.ResultType == ClashResultType.침투)
                    {
                        c--;
                    }
                    else if (resultVO.ResultType == ClashResultType.여유)
                    {
                        d--;
                    }
                    else if (resultVO.IsExceptItem)
                    {
                        nExcept++;
                    }
                    else
                    {
                        throw new NullReferenceException(ResourceManager.GetResource("TXT0014", "지원되지 않는 결과 유형 입니다"));
                    }
                }

                try
                {
                    lbResult.Invoke(new EventHandler(delegate
                    {
                        lbResult.Text = string.Format("{0} : {1}\t{2} : {3}\t{4} : {5}\t{6} : {7}", ResourceManager.GetResource("TXT0002", "근접"), a.ToString(), ResourceManager.GetResource("TXT0003", "접촉"), b.ToString(), ResourceManager.GetResource("TXT0004", "침투"), c.ToString(), ResourceManager.GetResource("TXT0005", "여유"), d.ToString());
                        lbResult.Text += "\t" + ResourceManager.GetResource("TXT0167", "예외") + " : " + nExcept.ToString();
                    }));
                }
                catch (Exception)
                {
                }

                gcClashTestResult.RefreshDataSource();
                ReSetCountTitle();
                int row = gvClashTestResult.FocusedRowHandle;
                gvClashTestResult.FocusedRowHandle = -1;
                gvClashTestResult.FocusedRowHandle = row;
            }
            // Counts the rows still visible under the grid's filter, not the rows in the data
            // source.
            int itotal = GridViewUtil.GetFilerSotringList(gvClashTestResult).Length;

            // With no visible rows left, rendering is paused while the callback runs, the clash
            // item state is cleared and the view returns to its initial position, and then
            // rendering resumes.
            if (itotal == 0)
            {
                IVIZZARD.EnableRender(vizcore, false);

                // OnClashTestResultChange is optional and is called only when set.
                if (OnClashTestResultChange != null)
                    OnClashTestResultChange();


                IVIZZARD.ClearClashTestResultItemState(vizcore);
                IVIZZARD.ViewInitPosition(vizcore);
                IVIZZARD.EnableRender(vizcore, true);
            }
        }

        /// <summary>
        /// Renumbers the stored task's parts after one part has been deleted.
        /// </summary>
        private void RefreshResultID(ClashResultVO assembly, int nResultID)
        {
            // Groups are rebuilt from clashTaskVO.ResultList, so the parts reached here are the
            // same objects held in that list, and their ResultIDs change there.
            List<ClashResultVO> list = ClashDataAssemblyMappingWidthOutFilter(clashTaskVO.ResultList);
            for (int i = list.Count - 1; i >= 0; i--)
            {
                if (assembly != list[i])
                {
                    for (int j = 0; j < list[i].ClashTestResultPartList.Count; j++)
                    {
                        // Only IDs above the deleted one move down. For example, deleting 5 turns
                        // 6 into 5 and 7 into 6, while lower IDs stay as they are.
                        if (list[i].ClashTestResultPartList[j].ResultID > nResultID)
                        {
                            list[i].ClashTestResultPartList[j].ResultID = list[i].ClashTestResultPartList[j].ResultID - 1;
                        }
                    }
                }
            }
        }
    }
}
