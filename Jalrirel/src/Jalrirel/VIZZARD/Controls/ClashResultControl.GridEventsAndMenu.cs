/*
 * Handles the clash result grid's events and its right-click menu for a partial user control. The
 * filter dialog's string becomes the grid filter; in compare mode the grid is then rebuilt from
 * two tasks' results, with each row marked as first-task-only, second-task-only or overlapping,
 * and the row indicator and row style colour rows by that mark. Focus, selection, click and
 * double-click events pass the chosen result or results to SetClashView, SetClashViewMulti and
 * SetClashPointsInfo. The DAView product type decides whether the view follows row focus or the
 * row selection. Opening the context menu stores the row under the mouse in ContextselectResult,
 * which the menu handlers and GetClashResultVO then read.
 */
using DevExpress.Data;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraLayout;
using Jalrirel.VIZZARD.Dialogs;
using Jalrirel.VIZZARD.Interface;
using Jalrirel.VIZZARD.Util;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using VIZCore3DLib;
namespace Jalrirel.VIZZARD.Controls
{
    public partial class ClashResultControl : DevExpress.XtraEditors.XtraUserControl
    {
        #region dlg_OnFilterApply(string obj)
        /// <summary>
        /// Runs when FrmFilter raises OnFilterApply, which is subscribed in
        /// gvClashTestResult_FilterEditorCreated. The filter string is applied first and
        /// SetColumnFilterInfo runs next. After that, compare mode rebuilds the whole data source
        /// from both tasks, assembly mode re-maps the first task's results, and any other mode
        /// keeps the current data source so that only the filter changes. ReSetCountTitle runs last
        /// on every path.
        /// </summary>
        private void dlg_OnFilterApply(string obj)
        {
            // When the grid rejects the filter string, the exception is caught and message MSG0144
            // is shown. The method then carries on, so the data source is still rebuilt with
            // whatever filter the grid kept.
            try
            {
                this.gvClashTestResult.ActiveFilterString = obj;
            }
            catch (Exception)
            {
                MessageBox.Show(ResourceManager.GetResource("MSG0144", "필터 정보가 일치하지 않습니다."));
            }
            SetColumnFilterInfo();
            if (IsCompareMode)
            {
                PeldaNo.ClashTaskVO firstTask = clashTaskVO;
                PeldaNo.ClashTaskVO secondTask = clashTaskVO2;
                // The focus handler is detached while DataSource is replaced, so the rebinding
                // cannot run gridView1_FocusedRowChanged and SetClashView on a half-built list. It
                // is attached again after the new data source is set.
                this.gvClashTestResult.FocusedRowChanged -= new FocusedRowChangedEventHandler(this.gridView1_FocusedRowChanged);
                // Both overlap lists are recreated on every apply, so they hold only the pairs
                // found in this pass.
                this.CompareOverlap1list = new List<PeldaNo.ClashResultVO>();
                this.CompareOverlap2list = new List<PeldaNo.ClashResultVO>();
                List<PeldaNo.ClashResultVO> leftResults;
                List<PeldaNo.ClashResultVO> rightResults;
                // Both branches fetch each task's results through
                // ClashTestExceptionManager.GetList and keep only the items whose IsExceptItem is
                // false. Only the assembly branch then passes the kept lists through
                // ClashDataAssemblyMapping.
                if (this.IsAssembly)
                {
                    List<PeldaNo.ClashResultVO> firstResults = DataManager.ClashTestExceptionManager.GetList(firstTask.Index, firstTask.TranslationID, firstTask.ResultList);
                    List<PeldaNo.ClashResultVO> secondResults = DataManager.ClashTestExceptionManager.GetList(secondTask.Index, secondTask.TranslationID, secondTask.ResultList);
                    List<PeldaNo.ClashResultVO> firstKept = new List<PeldaNo.ClashResultVO>();
                    List<PeldaNo.ClashResultVO> secondKept = new List<PeldaNo.ClashResultVO>();
                    for (int i = 0; i < firstResults.Count; i = i + 1)
                    {
                        if (!firstResults[i].IsExceptItem)
                        {
                            firstKept.Add(firstResults[i]);
                        }
                    }
                    for (int i = 0; i < secondResults.Count; i = i + 1)
                    {
                        if (!secondResults[i].IsExceptItem)
                        {
                            secondKept.Add(secondResults[i]);
                        }
                    }
                    leftResults = this.ClashDataAssemblyMapping(firstKept);
                    rightResults = this.ClashDataAssemblyMapping(secondKept);
                }
                else
                {
                    List<PeldaNo.ClashResultVO> firstResults = DataManager.ClashTestExceptionManager.GetList(firstTask.Index, firstTask.TranslationID, firstTask.ResultList);
                    List<PeldaNo.ClashResultVO> secondResults = DataManager.ClashTestExceptionManager.GetList(secondTask.Index, secondTask.TranslationID, secondTask.ResultList);
                    List<PeldaNo.ClashResultVO> firstKept = new List<PeldaNo.ClashResultVO>();
                    List<PeldaNo.ClashResultVO> secondKept = new List<PeldaNo.ClashResultVO>();
                    for (int i = 0; i < firstResults.Count; i = i + 1)
                    {
                        if (!firstResults[i].IsExceptItem)
                        {
                            firstKept.Add(firstResults[i]);
                        }
                    }
                    for (int i = 0; i < secondResults.Count; i = i + 1)
                    {
                        if (!secondResults[i].IsExceptItem)
                        {
                            secondKept.Add(secondResults[i]);
                        }
                    }
                    leftResults = firstKept;
                    rightResults = secondKept;
                }
                List<PeldaNo.ClashResultVO> mergedResults = new List<PeldaNo.ClashResultVO>();
                List<PeldaNo.ClashResultVO> unmatchedRight = new List<PeldaNo.ClashResultVO>();
                // unmatchedRight starts as a copy of every right-hand item, and each match removes
                // its item. A right item can therefore pair with at most one left item, and
                // whatever is left after the loop exists only in the second task.
                unmatchedRight.AddRange(rightResults);
                for (int i = 0; i < leftResults.Count; i = i + 1)
                {
                    // A new matcher is built per left item because its field left is the left item
                    // the predicate Matches compares against.
                    ClashResultControl.LeftResultMatcher matcher = new ClashResultControl.LeftResultMatcher();
                    matcher.left = leftResults[i];
                    // Find returns the first still-unmatched right item that matcher.Matches
                    // accepts for this left item, or null when none does.
                    PeldaNo.ClashResultVO clashResultVO = unmatchedRight.Find(new Predicate<PeldaNo.ClashResultVO>(matcher.Matches));
                    if (clashResultVO != null)
                    {
                        // Both members of a pair get the overlap flag and the TXT0013 resource
                        // text. They are added to CompareOverlap1list and CompareOverlap2list at
                        // the same position.
                        matcher.left.CompareFlag = PeldaNo.CompareFlag.overlap;
                        matcher.left.CompareStr = ResourceManager.GetResource("TXT0013", "중복");
                        this.CompareOverlap1list.Add(matcher.left);
                        clashResultVO.CompareFlag = PeldaNo.CompareFlag.overlap;
                        clashResultVO.CompareStr = ResourceManager.GetResource("TXT0013", "중복");
                        // Matched right-hand items go only into CompareOverlap2list, never into
                        // mergedResults. For example, left [A, B] and right [A', C], where A matches A',
                        // give grid rows A (overlap), B (left) and C (right).
                        this.CompareOverlap2list.Add(clashResultVO);
                        unmatchedRight.Remove(clashResultVO);
                    }
                    else
                    {
                        // A left item with no partner is labelled with the first task's Title.
                        matcher.left.CompareFlag = PeldaNo.CompareFlag.left;
                        matcher.left.CompareStr = firstTask.Title;
                    }
                    // Every left item is added to the grid list, whether it matched or not.
                    mergedResults.Add(matcher.left);
                }
                // Each right item still unmatched here is marked Right and labelled with the
                // second task's Title, then appended after all the left items.
                for (int i = 0; i < unmatchedRight.Count; i = i + 1)
                {
                    PeldaNo.ClashResultVO rightItem = unmatchedRight[i];
                    rightItem.CompareFlag = PeldaNo.CompareFlag.Right;
                    rightItem.CompareStr = secondTask.Title;
                    mergedResults.Add(rightItem);
                }
                // The flag and type enums are turned into display strings for every merged row
                // before binding.
                for (int i = 0; i < mergedResults.Count; i ++)
                {
                    mergedResults[i].ResultFlagString = enumUtil.GetStrClashResultFlag(mergedResults[i].ResultFlag);
                    mergedResults[i].ResultTypeString = enumUtil.GetStrClashResultType(mergedResults[i].ResultType);
                }
                this.gcClashTestResult.DataSource = mergedResults;
                this.gvClashTestResult.FocusedRowChanged += new FocusedRowChangedEventHandler(this.gridView1_FocusedRowChanged);
            }
            else if (this.IsAssembly)
            {
                // Outside compare mode, only assembly mode rebinds. It fetches the first task's
                // list through GetList and binds the result of ClashDataAssemblyMapping.
                List<PeldaNo.ClashResultVO> resultList = DataManager.ClashTestExceptionManager.GetList(this.clashTaskVO.Index, this.clashTaskVO.TranslationID, this.clashTaskVO.ResultList);
                this.gcClashTestResult.DataSource = this.ClashDataAssemblyMapping(resultList);
            }
            this.ReSetCountTitle();
        }
        #endregion
        #region FilterControl_HandleDestroyed(object sender, EventArgs e)
        private void FilterControl_HandleDestroyed(object sender, System.EventArgs e)
        {
        }
        #endregion
        #region gvClashTestResult_FilterEditorCreated(object sender, FilterControlEventArgs e)
        /// <summary>
        /// Replaces the grid's built-in filter editor with a modal FrmFilter that is set up on this
        /// grid and view. A new form and a new OnFilterApply subscription are created each time the
        /// editor is requested. The chosen filter arrives in dlg_OnFilterApply.
        /// </summary>
        private void gvClashTestResult_FilterEditorCreated(object sender, DevExpress.XtraGrid.Views.Base.FilterControlEventArgs e)
        {
            // Turning ShowFilterEditor off stops the grid from opening its own editor in addition
            // to FrmFilter.
            e.ShowFilterEditor = false;
            FrmFilter frmFilter = new FrmFilter();
            frmFilter.SetFilterEditcontrol(this.gcClashTestResult, this.gvClashTestResult);
            frmFilter.OnFilterApply += new Action<string>(this.dlg_OnFilterApply);
            frmFilter.ShowDialog();
        }
        #endregion
        #region gridControl1_KeyDown(object sender, KeyEventArgs e)
        /// <summary>
        /// Key handling does nothing while no rows are selected. Delete removes the selection
        /// through DeleteSelect, the same call the context menu's delete item makes. Up and Down
        /// clear IsAllHotPoint, which gvClashTestResult_Click sets to true.
        /// </summary>
        private void gridControl1_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (this.gvClashTestResult.GetSelectedRows().Length == 0)
            {
                return;
            }
            if (e.KeyCode == System.Windows.Forms.Keys.Delete)
            {
                this.DeleteSelect();
            }
            else if (e.KeyCode == System.Windows.Forms.Keys.Up || e.KeyCode == System.Windows.Forms.Keys.Down)
            {
                this.IsAllHotPoint = false;
                // The focused row is read, but on this path a null row only leads to the return.
                PeldaNo.ClashResultVO clashResultVO = (PeldaNo.ClashResultVO)this.gvClashTestResult.GetRow(this.gvClashTestResult.FocusedRowHandle);
                if (clashResultVO == null)
                {
                    return;
                }
            }
        }
        #endregion
        #region gridView1_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        /// <summary>
        /// Outside DAView, a focus change shows the focused result through SetClashView. In DAView
        /// the handler returns at once, because gvClashTestResult_SelectionChanged drives the view
        /// there.
        /// </summary>
        private void gridView1_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            if (Configuration.ProductMajorType == ProductMajorTypes.DAView)
            {
                return;
            }
            this.IsAllHotPoint = false;
            // Negative handles belong to group or special rows, which carry no ClashResultVO.
            if (e.FocusedRowHandle < 0)
            {
                return;
            }
            PeldaNo.ClashResultVO clashResultVO = (PeldaNo.ClashResultVO)this.gvClashTestResult.GetRow(e.FocusedRowHandle);
            DebugManager.Show("gridView1_FocusedRowChanged : " + e.FocusedRowHandle.ToString());
            if (clashResultVO == null)
            {
                return;
            }
            this.SetClashView(clashResultVO);
            // The cursor is reset to the default after SetClashView returns.
            this.Cursor = System.Windows.Forms.Cursors.Default;
        }
        #endregion
        #region gvClashTestResult_SelectionChanged(object sender, DevExpress.Data.SelectionChangedEventArgs e)
        /// <summary>
        /// Only the DAView product type reacts to selection changes. Each selected row's ResultID
        /// is collected, and the IDs are joined with "§". For example, selected ResultIDs 4, 7 and
        /// 9 give "4§7§9" with a pointCount of 3. taskID and translationID keep the last selected
        /// row's values. With no selection they stay 0 and -1, joinedIds stays empty and both view
        /// calls still run.
        /// </summary>
        private void gvClashTestResult_SelectionChanged(object sender, DevExpress.Data.SelectionChangedEventArgs e)
        {
            if (Configuration.ProductMajorType == ProductMajorTypes.DAView)
            {
                this.IsAllHotPoint = false;
                Color backcolor = Color.Yellow;
                string joinedIds = string.Empty;
                int pointCount = 0;
                int taskID = 0;
                int translationID = -1;
                // In assembly mode the first ID is detected by joinedIds still being empty.
                if (Configuration.ClashTestOption.ResultAssembly)
                {
                    List<int> assemblyResultIds = new List<int>();
                    List<PeldaNo.ClashResultVO> assemblyResults = new List<PeldaNo.ClashResultVO>();
                    for (int i = 0; i < this.gvClashTestResult.GetSelectedRows().Length; i = i + 1)
                    {
                        PeldaNo.ClashResultVO item = this.gvClashTestResult.GetRow(this.gvClashTestResult.GetSelectedRows()[i]) as PeldaNo.ClashResultVO;
                        if (string.IsNullOrEmpty(joinedIds))
                        {
                            joinedIds = item.ResultID.ToString();
                        }
                        else
                        {
                            joinedIds = joinedIds + "§" + item.ResultID.ToString();
                        }
                        pointCount++;
                        taskID = item.TaskID;
                        translationID = item.TranslationID;
                        assemblyResultIds.Add(item.ResultID);
                        assemblyResults.Add(item);
                    }
                    // The multi-result view is set before the point markers are drawn in yellow at
                    // size 10.
                    this.SetClashViewMulti(taskID, translationID, assemblyResultIds, assemblyResults);
                    this.SetClashPointsInfo(taskID, translationID, joinedIds, pointCount, backcolor, 10f);
                    return;
                }
                // Same as the assembly branch. The first ID is found by index here rather than by
                // joinedIds being empty.
                List<int> resultIds = new List<int>();
                List<PeldaNo.ClashResultVO> results = new List<PeldaNo.ClashResultVO>();
                for (int i = 0; i < this.gvClashTestResult.GetSelectedRows().Length; i = i + 1)
                {
                    PeldaNo.ClashResultVO clashResultVO = this.gvClashTestResult.GetRow(this.gvClashTestResult.GetSelectedRows()[i]) as PeldaNo.ClashResultVO;
                    if (i == 0)
                    {
                        joinedIds += clashResultVO.ResultID.ToString();
                    }
                    else
                    {
                        joinedIds = joinedIds + "§" + clashResultVO.ResultID.ToString();
                    }
                    pointCount++;
                    taskID = clashResultVO.TaskID;
                    translationID = clashResultVO.TranslationID;
                    resultIds.Add(clashResultVO.ResultID);
                    results.Add(clashResultVO);
                }
                this.SetClashViewMulti(taskID, translationID, resultIds, results);
                this.SetClashPointsInfo(taskID, translationID, joinedIds, pointCount, backcolor, 10f);
            }
        }
        #endregion
        #region gvClashTestResult_RowCellClick(object sender, RowCellClickEventArgs e)
        /// <summary>
        /// A click on a snapshot column opens FrmImageViewer, centred on screen, for that
        /// snapshot's path. This happens only when the row's matching IsSnapshot flag is set; the
        /// four snapshot columns differ only in which flag and path they use. A click on the
        /// IsExport column toggles the row's export flag.
        /// </summary>
        private void gvClashTestResult_RowCellClick(object sender, DevExpress.XtraGrid.Views.Grid.RowCellClickEventArgs e)
        {
            if (e.RowHandle < 0)
            {
                return;
            }
            PeldaNo.ClashResultVO r = (PeldaNo.ClashResultVO)this.gvClashTestResult.GetRow(e.RowHandle);
            if (r == null)
            {
                return;
            }
            if (e.Column.FieldName == "IsSnapshot1" && r.IsSnapshot1)
            {
                FrmImageViewer viewer = new FrmImageViewer(null, r.SnapshotPath1);
                viewer.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
                viewer.ShowDialog();
                return;
            }
            if (e.Column.FieldName == "IsSnapshot2" && r.IsSnapshot2)
            {
                FrmImageViewer viewer = new FrmImageViewer(null, r.SnapshotPath2);
                viewer.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
                viewer.ShowDialog();
                return;
            }
            if (e.Column.FieldName == "IsSnapshot3" && r.IsSnapshot3)
            {
                FrmImageViewer viewer = new FrmImageViewer(null, r.SnapshotPath3);
                viewer.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
                viewer.ShowDialog();
                return;
            }
            if (e.Column.FieldName == "IsSnapshot4" && r.IsSnapshot4)
            {
                FrmImageViewer viewer = new FrmImageViewer(null, r.SnapshotPath4);
                viewer.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
                viewer.ShowDialog();
                return;
            }
            if (e.Column.FieldName == "IsExport")
            {
                // After the toggle, the header checkbox checkEditExport is set from
                // IsAllSelectedExport, which reads the rows. firingCheckEventExport is true only
                // while that EditValue assignment runs.
                r.IsExport = !r.IsExport;
                this.firingCheckEventExport = true;
                this.checkEditExport.EditValue = this.IsAllSelectedExport();
                this.firingCheckEventExport = false;
            }
        }
        #endregion
        #region gridView1_DoubleClick(object sender, EventArgs e)
        /// <summary>
        /// Outside DAView a double-click always goes to ClashTestResultListPopUp. In DAView, a
        /// double-click on a data cell shows that result the same way the focus handler does
        /// outside DAView. A double-click anywhere else falls back to the popup.
        /// </summary>
        private void gridView1_DoubleClick(object sender, System.EventArgs e)
        {
            this.IsAllHotPoint = false;
            if (Configuration.ProductMajorType != ProductMajorTypes.DAView)
            {
                this.ClashTestResultListPopUp();
                return;
            }
            // The screen position of the mouse is converted to grid client coordinates, so
            // CalcHitInfo can report the row and area under the pointer.
            GridHitInfo gridHitInfo = this.gvClashTestResult.CalcHitInfo(this.gcClashTestResult.PointToClient(System.Windows.Forms.Control.MousePosition));
            if (gridHitInfo.RowHandle >= 0 && gridHitInfo.HitTest == GridHitTest.RowCell)
            {
                PeldaNo.ClashResultVO clashResultVO = (PeldaNo.ClashResultVO)this.gvClashTestResult.GetRow(gridHitInfo.RowHandle);
                DebugManager.Show("gridView1_FocusedRowChanged : " + gridHitInfo.RowHandle.ToString());
                if (clashResultVO == null)
                {
                    return;
                }
                this.SetClashView(clashResultVO);
                this.Cursor = System.Windows.Forms.Cursors.Default;
                return;
            }
            else
            {
                this.ClashTestResultListPopUp();
            }
        }
        #endregion
        #region ClashTestResultListPopUp()
        /// <summary>
        /// In assembly mode this finds the row under the current mouse position and raises
        /// OnClashTestResultDoubleClick with that row's ClashTestResultPartList. In other modes it
        /// raises OnClashResult_OnClashTestResultPopupOpen with false. Because it reads
        /// Control.MousePosition, the row it finds is meaningful only when it is called during a
        /// mouse event over the grid.
        /// </summary>
        public void ClashTestResultListPopUp()
        {
            if (Configuration.ClashTestOption.ResultAssembly)
            {
                GridHitInfo gridHitInfo = this.gvClashTestResult.CalcHitInfo(this.gcClashTestResult.PointToClient(System.Windows.Forms.Control.MousePosition));
                if (gridHitInfo == null)
                {
                    return;
                }
                int rowHandle = gridHitInfo.RowHandle;
                PeldaNo.ClashResultVO clashResultVO = (PeldaNo.ClashResultVO)this.gvClashTestResult.GetRow(rowHandle);
                if (clashResultVO == null)
                {
                    return;
                }
                if (this.OnClashTestResultDoubleClick != null)
                {
                    this.OnClashTestResultDoubleClick(clashResultVO.ClashTestResultPartList);
                    return;
                }
            }
            else
            {
                if (this.OnClashResult_OnClashTestResultPopupOpen != null)
                {
                    this.OnClashResult_OnClashTestResultPopupOpen(false);
                }
            }
        }
        #endregion
        #region clashResultPartCtrl_OnClashTestResultViewModeChange(bool obj)
        /// <summary>
        /// Only true values are forwarded to OnClashTestResultViewModeChange, and only when a
        /// handler is attached; false is dropped.
        /// </summary>
        public void clashResultPartCtrl_OnClashTestResultViewModeChange(bool obj)
        {
            if (obj && this.OnClashTestResultViewModeChange != null)
            {
                this.OnClashTestResultViewModeChange(obj);
            }
        }
        #endregion
        #region clashResultPartCtrl_OnClashTestResultDelete(int nResult)
        /// <summary>
        /// Called when the part control deletes result nResult. The result is first removed from
        /// clashTaskVO.ResultList, then every part ResultID above nResult in the remapped list is
        /// lowered by one to close the gap. For example, after deleting 5, parts 6 and 9 become 5
        /// and 8. SetAssemblyData runs for the owning result once per part. The grid is then
        /// rebound, the counts are refreshed and focus is re-applied.
        /// </summary>
        public void clashResultPartCtrl_OnClashTestResultDelete(int nResult)
        {
            this.RemoveBaseListResultItem(nResult);
            // The current grid list is captured before rebinding, so its entries left with no
            // parts can be pruned below.
            List<PeldaNo.ClashResultVO> shownResults = this.gvClashTestResult.DataSource as List<PeldaNo.ClashResultVO>;
            List<PeldaNo.ClashResultVO> mappedResults = this.ClashDataAssemblyMappingWidthOutFilter(this.clashTaskVO.ResultList);
            for (int i = 0; i < mappedResults.Count; i = i + 1)
            {
                PeldaNo.ClashResultVO clashResultVO = mappedResults[i];
                for (int j = 0; j < clashResultVO.ClashTestResultPartList.Count; j = j + 1)
                {
                    // IDs at or below nResult are left unchanged.
                    if (clashResultVO.ClashTestResultPartList[j].ResultID > nResult)
                    {
                        clashResultVO.ClashTestResultPartList[j].ResultID = clashResultVO.ClashTestResultPartList[j].ResultID - 1;
                    }
                    this.SetAssemblyData(clashResultVO);
                }
            }
            // The loop runs backwards so that RemoveAt does not shift entries that have not been
            // visited yet.
            for (int i = shownResults.Count - 1; i >= 0; i = i - 1)
            {
                if (shownResults[i].ClashTestResultPartList.Count == 0)
                {
                    shownResults.RemoveAt(i);
                }
            }
            // The grid is rebound to a freshly mapped list built from the updated ResultList.
            this.gcClashTestResult.DataSource = this.ClashDataAssemblyMapping(this.clashTaskVO.ResultList);
            this.RefreshCountData();
            this.gvClashTestResult.RefreshData();
            // Setting focus to -1 and back to the saved handle counts as a real focus change even
            // when the handle is the same. This makes FocusedRowChanged fire again for the row now
            // at that position.
            int focusedRowHandle = this.gvClashTestResult.FocusedRowHandle;
            this.gvClashTestResult.FocusedRowHandle = -1;
            this.gvClashTestResult.FocusedRowHandle = focusedRowHandle;
        }
        #endregion
        #region RemoveBaseListResultItem(int nRemoveID)
        /// <summary>
        /// Removes every entry whose ResultID equals nRemoveID, including duplicates. The loop runs
        /// backwards so removals do not skip items. Nothing happens when clashTaskVO is null.
        /// </summary>
        public void RemoveBaseListResultItem(int nRemoveID)
        {
            if (this.clashTaskVO == null)
            {
                return;
            }
            for (int i = this.clashTaskVO.ResultList.Count - 1; i >= 0; i = i - 1)
            {
                if (this.clashTaskVO.ResultList[i].ResultID == nRemoveID)
                {
                    this.clashTaskVO.ResultList.RemoveAt(i);
                }
            }
        }
        #endregion
        #region clashResultPartCtrl_OnClashTestResultChange()
        /// <summary>
        /// Passes the part control's change notification on to this control's
        /// OnClashTestResultChange subscribers, if there are any.
        /// </summary>
        public void clashResultPartCtrl_OnClashTestResultChange()
        {
            if (this.OnClashTestResultChange != null)
            {
                this.OnClashTestResultChange();
            }
        }
        #endregion
        #region gvClashTestResult_Click(object sender, EventArgs e)
        /// <summary>
        /// A mouse click sets IsAllHotPoint to true. The keyboard, focus, selection, double-click
        /// and show-result handlers set it back to false.
        /// </summary>
        private void gvClashTestResult_Click(object sender, System.EventArgs e)
        {
            this.IsAllHotPoint = true;
            PeldaNo.ClashResultVO clashResultVO = (PeldaNo.ClashResultVO)this.gvClashTestResult.GetRow(this.gvClashTestResult.FocusedRowHandle);
            if (clashResultVO == null)
            {
                return;
            }
        }
        #endregion
        #region gridView1_CustomDrawRowIndicator(object sender, RowIndicatorCustomDrawEventArgs e)
        /// <summary>
        /// The indicator shows the row's 1-based position among the visible rows, so the third
        /// visible row reads "3" after sorting or filtering. Rows without a ClashResultVO keep the
        /// default indicator. In compare mode the indicator text is black for first-task-only rows,
        /// red for overlaps and blue for all others, the same colours the row style uses.
        /// </summary>
        private void gridView1_CustomDrawRowIndicator(object sender, RowIndicatorCustomDrawEventArgs e)
        {
            GridView gridView = (GridView)sender;
            if (e.RowHandle >= 0)
            {
                PeldaNo.ClashResultVO clashResultVO = gridView.GetRow(e.RowHandle) as PeldaNo.ClashResultVO;
                if (clashResultVO == null)
                {
                    return;
                }
                e.Info.DisplayText = (this.gvClashTestResult.GetVisibleIndex(e.RowHandle) + 1).ToString();
                e.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                if (this.IsCompareMode)
                {
                    if (clashResultVO.CompareFlag == PeldaNo.CompareFlag.left)
                    {
                        e.Appearance.ForeColor = Color.Black;
                    }
                    else
                    {
                        if (clashResultVO.CompareFlag == PeldaNo.CompareFlag.overlap)
                        {
                            e.Appearance.ForeColor = Color.Red;
                        }
                        else
                        {
                            e.Appearance.ForeColor = Color.Blue;
                        }
                    }
                }
            }
        }
        #endregion
        #region gvClashTestResult_RowStyle(object sender, RowStyleEventArgs e)
        /// <summary>
        /// The row text is coloured by CompareFlag only in compare mode: black for left, red for
        /// overlap and blue for any other flag, which the merge assigns only as Right. Handle -1
        /// and rows that return no ClashResultVO keep the default style.
        /// </summary>
        private void gvClashTestResult_RowStyle(object sender, RowStyleEventArgs e)
        {
            if (!this.IsCompareMode)
            {
                return;
            }
            if (e.RowHandle == -1)
            {
                return;
            }
            PeldaNo.ClashResultVO clashResultVO = (PeldaNo.ClashResultVO)this.gvClashTestResult.GetRow(e.RowHandle);
            if (clashResultVO == null)
            {
                return;
            }
            if (clashResultVO.CompareFlag == PeldaNo.CompareFlag.left)
            {
                e.Appearance.ForeColor = Color.Black;
                return;
            }
            if (clashResultVO.CompareFlag == PeldaNo.CompareFlag.overlap)
            {
                e.Appearance.ForeColor = Color.Red;
                return;
            }
            e.Appearance.ForeColor = Color.Blue;
        }
        #endregion
        #region GetClashTestResultBottomLevel(ref PeldaNo.ClashResultVO vo)
        /// <summary>
        /// Returns the BottomLevel of whichever loaded task has an Index equal to vo.TaskID. The
        /// first task is checked before the second, and the second only when it is loaded. The
        /// default of 2 is returned for a null vo or when no task matches. vo is passed by ref but
        /// is not reassigned here.
        /// </summary>
        public int GetClashTestResultBottomLevel(ref PeldaNo.ClashResultVO vo)
        {
            int result = 2;
            if (vo == null)
            {
                return result;
            }
            if (vo.TaskID == this.clashTaskVO.Index)
            {
                result = this.clashTaskVO.BottomLevel;
            }
            else
            {
                if (this.clashTaskVO2 != null && this.clashTaskVO2.Index == vo.TaskID)
                {
                    result = this.clashTaskVO2.BottomLevel;
                }
            }
            return result;
        }
        #endregion
        /// <summary>
        /// Returns the row that the context menu captured when it last opened. It is null when that
        /// row had no ClashResultVO.
        /// </summary>
        public PeldaNo.ClashResultVO GetClashResultVO
        {
            get
            {
                return this.ContextselectResult;
            }
        }

        #region contextMenuStrip1_Opening(object sender, CancelEventArgs e)
        /// <summary>
        /// The menu is cancelled unless the pointer is over a row of a non-empty grid. Every
        /// per-item entry is hidden first. Delete, plus Show Clash Result in DAView, is then shown
        /// whenever rows are selected, so the menu stays usable for a selection even when the
        /// clicked row has no result. For a real result, the view, select, export, snapshot and
        /// comment items are shown.
        /// </summary>
        private void contextMenuStrip1_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // The previous target is cleared first, so a cancelled opening never leaves an old
            // result for the menu handlers.
            this.ContextselectResult = null;
            GridHitInfo gridHitInfo = this.gvClashTestResult.CalcHitInfo(this.gcClashTestResult.PointToClient(System.Windows.Forms.Control.MousePosition));
            if (gridHitInfo == null || !gridHitInfo.InRow)
            {
                e.Cancel = true;
                return;
            }
            if (this.gvClashTestResult.RowCount == 0)
            {
                e.Cancel = true;
                return;
            }
            int rowHandle = gridHitInfo.RowHandle;
            this.ContextselectResult = (PeldaNo.ClashResultVO)this.gvClashTestResult.GetRow(rowHandle);
            this.cmShowClashResult.Visible = false;
            this.cmViewTotal.Visible = false;
            this.cmViewPartial.Visible = false;
            this.cmSelect1.Visible = false;
            this.cmSelect2.Visible = false;
            this.tmDelete.Visible = false;
            this.cmExportOn.Visible = false;
            this.cmExportOff.Visible = false;
            this.cmSnap1Add.Visible = false;
            this.cmSnap1Delete.Visible = false;
            this.cmSnap2Add.Visible = false;
            this.cmSnap2Delete.Visible = false;
            this.cmSnap3Add.Visible = false;
            this.cmSnap3Delete.Visible = false;
            this.cmSnap4Add.Visible = false;
            this.cmSnap4Delete.Visible = false;
            if (this.gvClashTestResult.GetSelectedRows().Length != 0)
            {
                this.tmDelete.Visible = true;
                if (Configuration.ProductMajorType == ProductMajorTypes.DAView)
                {
                    this.cmShowClashResult.Visible = true;
                }
            }
            // When the row has no ClashResultVO, the separators and comment items are hidden as
            // well and the rest is skipped. The view and select handlers, which read
            // ContextselectResult without a null check, therefore cannot be reached from this
            // menu.
            if (this.ContextselectResult == null)
            {
                this.toolStripSeparator1.Visible = false;
                this.toolStripSeparator2.Visible = false;
                this.toolStripSeparator3.Visible = false;
                this.toolStripSeparator4.Visible = false;
                this.cmEditComment.Visible = false;
                this.cmDeleteComment.Visible = false;
                return;
            }
            this.toolStripSeparator1.Visible = true;
            this.toolStripSeparator2.Visible = true;
            this.toolStripSeparator3.Visible = true;
            this.toolStripSeparator4.Visible = true;
            this.cmViewTotal.Visible = true;
            this.cmViewPartial.Visible = true;
            this.cmSelect1.Visible = true;
            this.cmSelect2.Visible = true;
            this.tmDelete.Visible = true;
            this.cmExportOn.Visible = true;
            this.cmExportOff.Visible = true;
            // FrmMain.ClashViewType decides which view items are enabled. A value of 1 leaves only
            // View Total enabled, 0 leaves only View Partial enabled, and any other value enables
            // both.
            if (FrmMain.ClashViewType == 1)
            {
                this.cmViewTotal.Enabled = true;
                this.cmViewPartial.Enabled = false;
            }
            else
            {
                if (FrmMain.ClashViewType == 0)
                {
                    this.cmViewTotal.Enabled = false;
                    this.cmViewPartial.Enabled = true;
                }
                else
                {
                    this.cmViewTotal.Enabled = true;
                    this.cmViewPartial.Enabled = true;
                }
            }
            // An Add item is always shown for each of the four snapshot slots. Its Delete item is
            // shown only when that slot already holds a snapshot.
            this.cmSnap1Add.Visible = true;
            if (this.ContextselectResult.IsSnapshot1)
            {
                this.cmSnap1Delete.Visible = true;
            }
            this.cmSnap2Add.Visible = true;
            if (this.ContextselectResult.IsSnapshot2)
            {
                this.cmSnap2Delete.Visible = true;
            }
            this.cmSnap3Add.Visible = true;
            if (this.ContextselectResult.IsSnapshot3)
            {
                this.cmSnap3Delete.Visible = true;
            }
            this.cmSnap4Add.Visible = true;
            if (this.ContextselectResult.IsSnapshot4)
            {
                this.cmSnap4Delete.Visible = true;
            }
            this.cmEditComment.Visible = true;
            this.cmDeleteComment.Visible = true;
        }
        #endregion
        #region tmDelete_Click(object sender, EventArgs e)
        private void tmDelete_Click(object sender, System.EventArgs e)
        {
            this.DeleteSelect();
        }
        #endregion
        #region cmShowClashResult_Click(object sender, EventArgs e)
        /// <summary>
        /// Shows all selected results at once from the context menu. It builds the same "§"-joined
        /// ID string and count as the DAView selection handler and uses the same assembly-mode
        /// first-ID check. It calls the three-argument SetClashViewMulti, which takes no result
        /// objects.
        /// </summary>
        private void cmShowClashResult_Click(object sender, System.EventArgs e)
        {
            this.IsAllHotPoint = false;
            Color backcolor = Color.Yellow;
            string joinedIds = string.Empty;
            int pointCount = 0;
            int taskID = 0;
            int translationID = -1;
            if (Configuration.ClashTestOption.ResultAssembly)
            {
                List<int> assemblyResultIds = new List<int>();
                for (int i = 0; i < this.gvClashTestResult.GetSelectedRows().Length; i = i + 1)
                {
                    PeldaNo.ClashResultVO clashResultVO = this.gvClashTestResult.GetRow(this.gvClashTestResult.GetSelectedRows()[i]) as PeldaNo.ClashResultVO;
                    if (string.IsNullOrEmpty(joinedIds))
                    {
                        joinedIds = clashResultVO.ResultID.ToString();
                    }
                    else
                    {
                        joinedIds = joinedIds + "§" + clashResultVO.ResultID.ToString();
                    }
                    pointCount++;
                    taskID = clashResultVO.TaskID;
                    translationID = clashResultVO.TranslationID;
                    assemblyResultIds.Add(clashResultVO.ResultID);
                }
                this.SetClashViewMulti(taskID, translationID, assemblyResultIds);
                this.SetClashPointsInfo(taskID, translationID, joinedIds, pointCount, backcolor, 10f);
                return;
            }
            List<int> resultIds = new List<int>();
            for (int i = 0; i < this.gvClashTestResult.GetSelectedRows().Length; i = i + 1)
            {
                PeldaNo.ClashResultVO clashResultVO = this.gvClashTestResult.GetRow(this.gvClashTestResult.GetSelectedRows()[i]) as PeldaNo.ClashResultVO;
                if (i == 0)
                {
                    joinedIds += clashResultVO.ResultID.ToString();
                }
                else
                {
                    joinedIds = joinedIds + "§" + clashResultVO.ResultID.ToString();
                }
                pointCount++;
                taskID = clashResultVO.TaskID;
                translationID = clashResultVO.TranslationID;
                resultIds.Add(clashResultVO.ResultID);
            }
            this.SetClashViewMulti(taskID, translationID, resultIds);
            this.SetClashPointsInfo(taskID, translationID, joinedIds, pointCount, backcolor, 10f);
        }
        #endregion
        #region cmViewTotal_Click(object sender, EventArgs e)
        /// <summary>
        /// Switches the viewer to clash result view mode, notifies the
        /// OnClashTestResultViewModeChange subscribers, and shows the context row's result with
        /// display mode 0. cmViewPartial_Click differs only by using mode 1.
        /// </summary>
        private void cmViewTotal_Click(object sender, System.EventArgs e)
        {
            Jalrirel.VIZZARD.Interface.IVIZZARD.SetClashTestResultViewMode(this.vizcore, true);
            if (this.OnClashTestResultViewModeChange != null)
            {
                this.OnClashTestResultViewModeChange(true);
            }
            Jalrirel.VIZZARD.Interface.IVIZZARD.ShowClashTestResultItem(this.vizcore, this.ContextselectResult.TaskID, this.ContextselectResult.TranslationID, this.ContextselectResult.ResultID, 0, Configuration.ClashTestOption.ResultAssembly);
        }
        #endregion
        #region cmViewPartial_Click(object sender, EventArgs e)
        /// <summary>
        /// The same as cmViewTotal_Click, except that ShowClashTestResultItem receives display mode
        /// 1.
        /// </summary>
        private void cmViewPartial_Click(object sender, System.EventArgs e)
        {
            Jalrirel.VIZZARD.Interface.IVIZZARD.SetClashTestResultViewMode(this.vizcore, true);
            if (this.OnClashTestResultViewModeChange != null)
            {
                this.OnClashTestResultViewModeChange(true);
            }
            Jalrirel.VIZZARD.Interface.IVIZZARD.ShowClashTestResultItem(this.vizcore, this.ContextselectResult.TaskID, this.ContextselectResult.TranslationID, this.ContextselectResult.ResultID, 1, Configuration.ClashTestOption.ResultAssembly);
        }
        #endregion
        #region cmSelect1_Click(object sender, EventArgs e)
        /// <summary>
        /// Selects item A of the context result in the viewer. When IsNodePartA is set, NodeAId is
        /// resolved with GetBodyIndex; otherwise it is resolved with GetNodeIndex. If NodeAId
        /// resolves to -1, MSG0012 is shown and nothing changes. Otherwise the current selection is
        /// cleared. In assembly mode the resolved node's parent is then selected; in other modes
        /// the stored NodeAIndex is selected directly.
        /// </summary>
        private void cmSelect1_Click(object sender, System.EventArgs e)
        {
            if (this.ContextselectResult.IsNodePartA)
            {
                int bodyIndex = Jalrirel.VIZZARD.Interface.IVIZZARD.GetBodyIndex(this.vizcore, this.ContextselectResult.NodeAId);
                if (bodyIndex == -1)
                {
                    System.Windows.Forms.MessageBox.Show(Jalrirel.VIZZARD.Util.ResourceManager.GetResource("MSG0012", "항목1 : 존재하지 않는 개체입니다."), Jalrirel.VIZZARD.Util.ResourceManager.GetResource("MSG0001", "알림"), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
                    return;
                }
                if (Configuration.ClashTestOption.ResultAssembly)
                {
                    Jalrirel.VIZZARD.Interface.IVIZZARD.DeselectAll(this.vizcore);
                    // In assembly mode a body with no node object returns after DeselectAll, which
                    // leaves nothing selected.
                    PeldaNo.NodeVO node = Jalrirel.VIZZARD.Interface.IVIZZARD.GetNode(this.vizcore, bodyIndex);
                    if (node == null)
                    {
                        return;
                    }
                    Jalrirel.VIZZARD.Interface.IVIZZARD.SetSelected(this.vizcore, node.ParentIndex, true, true);
                    return;
                }
                else
                {
                    Jalrirel.VIZZARD.Interface.IVIZZARD.DeselectAll(this.vizcore);
                    Jalrirel.VIZZARD.Interface.IVIZZARD.SetSelected(this.vizcore, this.ContextselectResult.NodeAIndex, true, true);
                    return;
                }
            }
            else
            {
                if (Jalrirel.VIZZARD.Interface.IVIZZARD.GetNodeIndex(this.vizcore, this.ContextselectResult.NodeAId) == -1)
                {
                    System.Windows.Forms.MessageBox.Show(Jalrirel.VIZZARD.Util.ResourceManager.GetResource("MSG0012", "항목1 : 존재하지 않는 개체입니다."), Jalrirel.VIZZARD.Util.ResourceManager.GetResource("MSG0001", "알림"), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
                    return;
                }
                if (Configuration.ClashTestOption.ResultAssembly)
                {
                    // The index is looked up again after DeselectAll, so a -1 at this point also
                    // ends with an empty selection.
                    Jalrirel.VIZZARD.Interface.IVIZZARD.DeselectAll(this.vizcore);
                    int bodyIndex = Jalrirel.VIZZARD.Interface.IVIZZARD.GetNodeIndex(this.vizcore, this.ContextselectResult.NodeAId);
                    if (bodyIndex == -1)
                    {
                        return;
                    }
                    PeldaNo.NodeVO node = Jalrirel.VIZZARD.Interface.IVIZZARD.GetNode(this.vizcore, bodyIndex);
                    Jalrirel.VIZZARD.Interface.IVIZZARD.SetSelected(this.vizcore, node.ParentIndex, true, true);
                    return;
                }
                else
                {
                    Jalrirel.VIZZARD.Interface.IVIZZARD.DeselectAll(this.vizcore);
                    Jalrirel.VIZZARD.Interface.IVIZZARD.SetSelected(this.vizcore, this.ContextselectResult.NodeAIndex, true, true);
                    return;
                }
            }
        }
        #endregion
    }
}
