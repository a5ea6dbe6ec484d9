/*
 * Drives a clash-test result grid and the 3D view behind it, which is reached through the static
 * IVIZZARD calls on this.vizcore. It writes snapshot paths, comments and result flags of assembly
 * and part results into the view, and builds DevExpress filter strings from four shape-type check
 * boxes plus an except-item flag. When a check box changes, its handler temporarily unhooks the
 * grid's ColumnFilterChanged handler, resets the column filters and hooks the handler back. In
 * compare mode, ColumnFilterChanged merges the results of clashTaskVO and clashTaskVO2 into one
 * list and fills CompareOverlap1list and CompareOverlap2list, which rgCompare_SelectedIndexChanged
 * later reads to swap which copy of each overlapping row is shown.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using PeldaNo;
using Jalrirel.VIZZARD.Interface;
using Jalrirel.VIZZARD.Util;
using Color = System.Drawing.Color;

namespace Jalrirel.VIZZARD.Controls
{
    public partial class ClashResultControl : XtraUserControl
    {
        #region UTIL

        /// <summary>
        /// Image and comment ids come from the child returned by GetChildPartData, but the paths
        /// and comment come from the assembly, so the assembly's snapshots are stored on that child
        /// result. Snapshots 1 to 4 go to slots 0 to 3 with the ASSEMBLY image type, and the
        /// comment goes under kind 2. Each part then gets up to eight images and two comments.
        /// </summary>
        void SetPartDataFromAssembly(PeldaNo.ClashResultVO assembly)
        {
            PeldaNo.ClashResultVO child = GetChildPartData(assembly);

            if (assembly.IsSnapshot1)
                Jalrirel.VIZZARD.Interface.IVIZZARD.SetClashTestResultItemImage(this.vizcore, child.TaskID, child.TranslationID, child.ResultID, 0, Convert.ToInt32(PeldaNo.CLASHRESULT_IMAGETYPE.ASSEMBLY), assembly.SnapshotPath1);

            if (assembly.IsSnapshot2)
                Jalrirel.VIZZARD.Interface.IVIZZARD.SetClashTestResultItemImage(this.vizcore, child.TaskID, child.TranslationID, child.ResultID, 1, Convert.ToInt32(PeldaNo.CLASHRESULT_IMAGETYPE.ASSEMBLY), assembly.SnapshotPath2);

            if (assembly.IsSnapshot3)
                Jalrirel.VIZZARD.Interface.IVIZZARD.SetClashTestResultItemImage(this.vizcore, child.TaskID, child.TranslationID, child.ResultID, 2, Convert.ToInt32(PeldaNo.CLASHRESULT_IMAGETYPE.ASSEMBLY), assembly.SnapshotPath3);

            if (assembly.IsSnapshot4)
                Jalrirel.VIZZARD.Interface.IVIZZARD.SetClashTestResultItemImage(this.vizcore, child.TaskID, child.TranslationID, child.ResultID, 3, Convert.ToInt32(PeldaNo.CLASHRESULT_IMAGETYPE.ASSEMBLY), assembly.SnapshotPath4);

            // Kind 2 is the same kind used below for each part's Comment2, so the assembly comment
            // sits where a part keeps its second comment.
            Jalrirel.VIZZARD.Interface.IVIZZARD.SetClashTestResultComment(this.vizcore, child.TaskID, child.TranslationID, child.ResultID,2, assembly.Comment);

            for (int i = 0; i < assembly.ClashTestResultPartList.Count; i++)
            {
                PeldaNo.ClashResultVO part = assembly.ClashTestResultPartList[i];

                if (part.IsSnapshot1)
                    Jalrirel.VIZZARD.Interface.IVIZZARD.SetClashTestResultItemImage(this.vizcore, part.TaskID, part.TranslationID, part.ResultID, 0, Convert.ToInt32(PeldaNo.CLASHRESULT_IMAGETYPE.PART), part.SnapshotPath1);

                if (part.IsSnapshot2)
                    Jalrirel.VIZZARD.Interface.IVIZZARD.SetClashTestResultItemImage(this.vizcore, part.TaskID, part.TranslationID, part.ResultID, 1, Convert.ToInt32(PeldaNo.CLASHRESULT_IMAGETYPE.PART), part.SnapshotPath2);

                if (part.IsSnapshot3)
                    Jalrirel.VIZZARD.Interface.IVIZZARD.SetClashTestResultItemImage(this.vizcore, part.TaskID, part.TranslationID, part.ResultID, 2, Convert.ToInt32(PeldaNo.CLASHRESULT_IMAGETYPE.PART), part.SnapshotPath3);

                if (part.IsSnapshot4)
                    Jalrirel.VIZZARD.Interface.IVIZZARD.SetClashTestResultItemImage(this.vizcore, part.TaskID, part.TranslationID, part.ResultID, 3, Convert.ToInt32(PeldaNo.CLASHRESULT_IMAGETYPE.PART), part.SnapshotPath4);

                // Snapshots 5 to 8 reuse slots 0 to 3. They differ from snapshots 1 to 4 only by
                // the ASSEMBLY image type argument, so one part carries one set of four images per
                // image type.
                if (part.IsSnapshot5)
                    Jalrirel.VIZZARD.Interface.IVIZZARD.SetClashTestResultItemImage(this.vizcore, part.TaskID, part.TranslationID, part.ResultID, 0, Convert.ToInt32(PeldaNo.CLASHRESULT_IMAGETYPE.ASSEMBLY), part.SnapshotPath5);

                if (part.IsSnapshot6)
                    Jalrirel.VIZZARD.Interface.IVIZZARD.SetClashTestResultItemImage(this.vizcore, part.TaskID, part.TranslationID, part.ResultID, 1, Convert.ToInt32(PeldaNo.CLASHRESULT_IMAGETYPE.ASSEMBLY), part.SnapshotPath6);

                if (part.IsSnapshot7)
                    Jalrirel.VIZZARD.Interface.IVIZZARD.SetClashTestResultItemImage(this.vizcore, part.TaskID, part.TranslationID, part.ResultID, 2, Convert.ToInt32(PeldaNo.CLASHRESULT_IMAGETYPE.ASSEMBLY), part.SnapshotPath7);

                if (part.IsSnapshot8)
                    Jalrirel.VIZZARD.Interface.IVIZZARD.SetClashTestResultItemImage(this.vizcore, part.TaskID, part.TranslationID, part.ResultID, 3, Convert.ToInt32(PeldaNo.CLASHRESULT_IMAGETYPE.ASSEMBLY), part.SnapshotPath8);

                // Comment goes under kind 1 and Comment2 under kind 2, both keyed by the part's
                // own TaskID, TranslationID and ResultID.
                Jalrirel.VIZZARD.Interface.IVIZZARD.SetClashTestResultComment(this.vizcore, part.TaskID, part.TranslationID, part.ResultID, 1, part.Comment);
                Jalrirel.VIZZARD.Interface.IVIZZARD.SetClashTestResultComment(this.vizcore, part.TaskID, part.TranslationID, part.ResultID, 2, part.Comment2);
            }          
        }

        /// <summary>
        /// Splits the grid control's spare width evenly over six fixed columns. Only visible
        /// columns, the row indicator and one extra pixel count as used width. Example: control
        /// width 1000, visible columns 700, indicator 20 gives used 721 and spare 279, so each of
        /// the six columns grows by 46 and 3 pixels are left over. If the columns are wider than
        /// the control, the spare is negative and the six columns shrink instead.
        /// </summary>
        public void SetGridColumnWidth()
        {
            int totalWidth = this.gcClashTestResult.Width;
            int colWidth = 0;

            for (int i = 0; i < gvClashTestResult.Columns.Count; i++)
            {
                // Hidden columns are skipped, so their stored widths do not reduce the spare
                // space.
                if (gvClashTestResult.Columns[i].Visible) colWidth += gvClashTestResult.Columns[i].Width;
            }
            colWidth += gvClashTestResult.IndicatorWidth;
            colWidth += 1;

            totalWidth -= colWidth;

            // totalWidth / 6 is already integer division, truncating toward zero, so a spare of
            // -279 gives -46 per column.
            int nWidth = Convert.ToInt32(totalWidth / 6) ;

            gcClashTestResultItem1.Width += nWidth;
            gcClashTestResultItem2.Width += nWidth;
            gcClashTestResultStatus.Width += nWidth;
            gcClashTestResultType.Width += nWidth;
            gcClashTestResultDistance.Width += nWidth;
            gcClashTestResultComment.Width += nWidth;
        }
        #endregion

        #region EVENT

        #region Hot Point 모두보기

        /// <summary>
        /// Sets IsAllHotPoint and hands every listed result to SetClashPointsInfo as one
        /// "§"-separated ResultID string, with the row count, yellow as the color and 10f as the
        /// size. Example: ResultIDs 5, 7 and 9 give "5§7§9" and a count of 3. With no rows, the
        /// string is empty, the count is 0, the TaskID is 0 and the TranslationID is -1. Both
        /// branches build the same string. They differ only in how they detect the first element.
        /// </summary>
        public void AllHotPoint()
        {
            this.IsAllHotPoint = true;
            Color hotPointColor = Color.Yellow;
            string resultIDList = string.Empty;
            int cnt = 0;
            int nTaskID = 0;
            int nTranslationID = -1;

            if (Configuration.ClashTestOption.ResultAssembly)
            {
                // The loop count is the length of the handle array from GetFilerSotringList, and
                // each row is read with GetRow at the loop index.
                int[] vizRowHandles = Jalrirel.VIZZARD.Util.GridViewUtil.GetFilerSotringList(gvClashTestResult);
                for (int i = 0; i < vizRowHandles.Length; i++)
                {
                    PeldaNo.ClashResultVO result = (PeldaNo.ClashResultVO)gvClashTestResult.GetRow(i);
                    if (string.IsNullOrEmpty(resultIDList))
                        resultIDList = result.ResultID.ToString();
                    else
                        resultIDList += "§" + result.ResultID.ToString();
                    cnt++;
                    // TaskID and TranslationID are overwritten on every row, so the last row's
                    // values are the ones passed on.
                    nTaskID = result.TaskID;
                    nTranslationID = result.TranslationID;
                }
                SetClashPointsInfo(nTaskID, nTranslationID, resultIDList, cnt, hotPointColor, 10f);
            }
            else
            {
                int[] vizRowHandles = Jalrirel.VIZZARD.Util.GridViewUtil.GetFilerSotringList(gvClashTestResult);
                for (int i = 0; i < vizRowHandles.Length; i++)
                {
                    PeldaNo.ClashResultVO result = (PeldaNo.ClashResultVO)gvClashTestResult.GetRow(i);
                    // Because ResultID becomes a non-empty string, testing i == 0 here gives the
                    // same result as the IsNullOrEmpty test in the other branch.
                    if (i == 0)
                    {
                        resultIDList += result.ResultID.ToString();
                    }
                    else
                    {
                        resultIDList += "§" + result.ResultID.ToString();
                    }
                    cnt++;
                    nTaskID = result.TaskID;
                    nTranslationID = result.TranslationID;
                }
                SetClashPointsInfo(nTaskID, nTranslationID, resultIDList, cnt, hotPointColor, 10f);
            }
        }
        #endregion

        #region Clash Approach, Contact, Permiate Apply

        /// <summary>
        /// Passes bUse straight through to turn the result-view clip plane on or off in the view.
        /// </summary>
        public void SetAutoView(bool bUse)
        {
            Jalrirel.VIZZARD.Interface.IVIZZARD.UseResultViewClipPlane(this.vizcore, bUse);
        }
        #endregion

        #region Clash Model Path 테이블 가로글이로 나뉘어 보여지기

        /// <summary>
        /// Clash Model Path 테이블 가로글이로 나뉘어 보여지기
        /// </summary>
        public void ShowModelPath()
        {
            // Toggles the second panel. If it is showing, only Panel1 is kept. Otherwise both
            // panels are shown, and the inner splitContainerControl2 is split at half its current
            // width.
            if (splitContainerControl1.Panel2.Visible)
            {
                splitContainerControl1.PanelVisibility = DevExpress.XtraEditors.SplitPanelVisibility.Panel1;
            }
            else
            {
                splitContainerControl1.PanelVisibility = DevExpress.XtraEditors.SplitPanelVisibility.Both;
                // The splitter is reset on every reopen, so a splitter position dragged earlier is
                // not kept.
                splitContainerControl2.SplitterPosition = splitContainerControl2.Width / 2;
            }
        }

       
        #endregion

        #region Clash Filter 기능

        public void ShowFilterEditor()
        {
            // Any mode other than Never, not just ShowAlways, switches the panel to Never.
            if (gvClashTestResult.OptionsView.ShowFilterPanelMode == DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never)
                gvClashTestResult.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.ShowAlways;
            else
                gvClashTestResult.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
        }

        /// <summary>
        /// Writes the current except filter and shape-type filter onto their two columns. Any
        /// column filter the user set on those columns is replaced.
        /// </summary>
        void SetColumnFilterInfo()
        {
            gcClashTestResultExcept.FilterInfo = new ColumnFilterInfo(GetClashTestResultExceptString());
            gcShapeType.FilterInfo = new ColumnFilterInfo(GetClashTestResultTypeString());
        }

        /// <summary>
        /// Joins one clause per checked box with "Or": Approach is shape code 0, Contact 1,
        /// Permeate 2 and Clearance 3, each compared as a quoted value. Example: with Approach and
        /// Permeate checked, the result is "[ShapeType] = '0'Or [ShapeType] = '2'". The except flag
        /// is not included here; it is kept in a separate column filter.
        /// </summary>
        public string GetClashTestResultTypeString()
        {
            string filterInfonm = string.Empty;
            if (ckApproach.Checked)
            {
                if (string.IsNullOrEmpty(filterInfonm))
                    filterInfonm = String.Format("[ShapeType] = '{0}'", 0);
                else
                    filterInfonm += String.Format("Or [ShapeType] = '{0}'", 0);
            }

            if (ckContact.Checked)
            {
                if (string.IsNullOrEmpty(filterInfonm))
                    filterInfonm = String.Format("[ShapeType] = '{0}'", 1);
                else
                    filterInfonm += String.Format("Or [ShapeType] = '{0}'", 1);
            }

            if (ckPermeate.Checked)
            {
                if (string.IsNullOrEmpty(filterInfonm))
                    filterInfonm = String.Format("[ShapeType] = '{0}'", 2);
                else
                    filterInfonm += String.Format("Or [ShapeType] = '{0}'", 2);
            }

            if (ckClearance.Checked)
            {
                if (string.IsNullOrEmpty(filterInfonm))
                    filterInfonm = String.Format("[ShapeType] = '{0}'", 3);
                else
                    filterInfonm += String.Format("Or [ShapeType] = '{0}'", 3);
            }

            // With no box checked, the filter excludes all four codes, so only rows whose
            // ShapeType is some other value stay visible.
            if (!ckApproach.Checked && !ckContact.Checked && !ckPermeate.Checked && !ckClearance.Checked)
            {
                filterInfonm = String.Format("[ShapeType] != '{0}' And [ShapeType] != '{1}' And [ShapeType] != '{2}' And [ShapeType] != '{3}' ",
                    0, 1, 2, 3);
            }

            return filterInfonm;
        }

        /// <summary>
        /// The string is the same on every call. It hides rows whose IsExceptItem is true.
        /// </summary>
        public string GetClashTestResultExceptString()
        {
            string filterInfonm = string.Empty;

            filterInfonm += "[IsExceptItem] != 'true'";

            return filterInfonm;
        }

        /// <summary>
        /// Same clauses as GetClashTestResultTypeString, with lowercase operators, in parentheses
        /// and joined to the except clause, for use as one combined filter string.
        /// </summary>
        public string GetFilterInfoString()
        {
            string filterInfonm = string.Empty;
            if (ckApproach.Checked)
            {
                if (string.IsNullOrEmpty(filterInfonm))
                    filterInfonm = String.Format("[ShapeType] = '{0}'", 0);
                else
                    filterInfonm += String.Format("or [ShapeType] = '{0}'", 0);
            }

            if (ckContact.Checked)
            {
                if (string.IsNullOrEmpty(filterInfonm))
                    filterInfonm = String.Format("[ShapeType] = '{0}'", 1);
                else
                    filterInfonm += String.Format("or [ShapeType] = '{0}'", 1);
            }

            if (ckPermeate.Checked)
            {
                if (string.IsNullOrEmpty(filterInfonm))
                    filterInfonm = String.Format("[ShapeType] = '{0}'", 2);
                else
                    filterInfonm += String.Format("or [ShapeType] = '{0}'", 2);
            }
            if (ckClearance.Checked)
            {
                if (string.IsNullOrEmpty(filterInfonm))
                    filterInfonm = String.Format("[ShapeType] = '{0}'", 3);
                else
                    filterInfonm += String.Format("or [ShapeType] = '{0}'", 3);
            }

            if (!ckApproach.Checked && !ckContact.Checked && !ckPermeate.Checked && !ckClearance.Checked)
            {
                filterInfonm = String.Format("[ShapeType] != '{0}' and [ShapeType] != '{1}' and [ShapeType] != '{2}' and [ShapeType] != '{3}' ",
                    0, 1, 2, 3);
            }
            // The parentheses keep the "or" clauses grouped before the except clause is ANDed on.
            // Example: with only Contact checked, the result is "([ShapeType] = '1') and
            // [IsExceptItem] != 'true'".
            filterInfonm = "(" + filterInfonm + ") and [IsExceptItem] != 'true'";

            return filterInfonm;
        }
         #endregion

        /// <summary>
        /// Does nothing unless the task is of CtTypeMoving. It clears the selection, selects the
        /// moving group's nodes by Index, then moves the selection along the one axis named by
        /// TranslationAxis. The distance is read from this.clashTaskVO's MovingRouteList at
        /// clashVO.TranslationID, not from the argument's own list. Only the component matching the
        /// axis is used. An axis other than "X", "Y" or "Z" (case-sensitive) moves nothing and
        /// leaves the nodes selected.
        /// </summary>
        public void SetModelMovingLocation(PeldaNo.ClashTaskVO clashVO)
        {
            if (clashVO.CtType == CtType.CtTypeMoving)
            {
                Jalrirel.VIZZARD.Interface.IVIZZARD.DeselectAll(this.vizcore);
                List<int> lstSouorceIDX = new List<int>();
                for (int i = 0; i < clashVO.MovingGroupNodes.Count; i++)
                {
                    NodeVO sourceNodevo = clashVO.MovingGroupNodes[i];
                    lstSouorceIDX.Add(sourceNodevo.Index);
                }
                // An empty group sends no selection call. The move below still runs on whatever is
                // selected, which is nothing after DeselectAll.
                if(lstSouorceIDX.Count > 0)
                    Jalrirel.VIZZARD.Interface.IVIZZARD.SetSelectedMulti(this.vizcore, lstSouorceIDX.ToArray(), true, false, false);

                if (clashVO.TranslationAxis.Equals("X"))
                {
                    Jalrirel.VIZZARD.Interface.IVIZZARD.MoveSelectedObject(this.vizcore, this.clashTaskVO.MovingRouteList[clashVO.TranslationID].X, 0, 0);
                }
                else if (clashVO.TranslationAxis.Equals("Y"))
                {
                    Jalrirel.VIZZARD.Interface.IVIZZARD.MoveSelectedObject(this.vizcore, 0, this.clashTaskVO.MovingRouteList[clashVO.TranslationID].Y, 0);
                }
                else if (clashVO.TranslationAxis.Equals("Z"))
                {
                    Jalrirel.VIZZARD.Interface.IVIZZARD.MoveSelectedObject(this.vizcore, 0, 0, this.clashTaskVO.MovingRouteList[clashVO.TranslationID].Z);
                }
            }
        }

        /// <summary>
        /// Returns the length of the handle array from GetFilerSotringList, the same array
        /// AllHotPoint loops over.
        /// </summary>
        public int GetGridCount()
        {
            int[] vizRowHandles = Jalrirel.VIZZARD.Util.GridViewUtil.GetFilerSotringList(gvClashTestResult);
            return vizRowHandles.Length;
        }

        /// <summary>
        /// Clears IsAllHotPoint, then redraws the view for the focused row through SetClashView.
        /// When there is no usable focused row it returns early, and the cursor is not reset.
        /// </summary>
        public void RedrawClashResult()
        {
            this.IsAllHotPoint = false;

            // DevExpress gives negative handles to group rows and to "no row focused", and neither
            // has a ClashResultVO to draw.
            if (gvClashTestResult.FocusedRowHandle < 0)
                return;

            PeldaNo.ClashResultVO clashResultVO = (PeldaNo.ClashResultVO)gvClashTestResult.GetRow(gvClashTestResult.FocusedRowHandle);
        
            DebugManager.Show("gridView1_FocusedRowChanged : " + gvClashTestResult.FocusedRowHandle.ToString());
            if (clashResultVO == null) return;

            SetClashView(clashResultVO);
        
            this.Cursor = Cursors.Default;
        }

        #region ComPare

        /// <summary>
        /// For each row flagged as an overlap, replaces the grid's object with the matching object
        /// from CompareOverlap1list (index 0) or CompareOverlap2list (any other index). This
        /// switches which task's copy of a shared result is displayed. A match needs eleven fields
        /// to be equal, ResultID among them. Rows flagged left or Right are left untouched. Both
        /// lists are filled by gvClashTestResult_ColumnFilterChanged in compare mode.
        /// </summary>
        private void rgCompare_SelectedIndexChanged(object sender, EventArgs e)
        {
           
            List<PeldaNo.ClashResultVO> CompareTotalList = gcClashTestResult.DataSource as List<PeldaNo.ClashResultVO>;
           
            for (int i = 0; i < CompareTotalList.Count; i++)
            {
                if (CompareTotalList[i].CompareFlag != CompareFlag.overlap)
                {
                    continue;
                } 
                PeldaNo.ClashResultVO find;
                if (this.rgCompare.SelectedIndex == 0)
                    find = CompareOverlap1list.Find(o => (o.TaskID == CompareTotalList[i].TaskID && o.TranslationID == CompareTotalList[i].TranslationID && o.NodeAIndex == CompareTotalList[i].NodeAIndex && o.NodeBIndex == CompareTotalList[i].NodeBIndex && o.PointX == CompareTotalList[i].PointX && o.PointY == CompareTotalList[i].PointY && o.PointZ == CompareTotalList[i].PointZ && o.IsSnapshot1 == CompareTotalList[i].IsSnapshot1 && o.ResultFlag == CompareTotalList[i].ResultFlag && o.ResultType == CompareTotalList[i].ResultType && o.ResultID == CompareTotalList[i].ResultID));
                else
                    find = CompareOverlap2list.Find(o => (o.TaskID == CompareTotalList[i].TaskID && o.TranslationID == CompareTotalList[i].TranslationID && o.NodeAIndex == CompareTotalList[i].NodeAIndex && o.NodeBIndex == CompareTotalList[i].NodeBIndex && o.PointX == CompareTotalList[i].PointX && o.PointY == CompareTotalList[i].PointY && o.PointZ == CompareTotalList[i].PointZ && o.IsSnapshot1 == CompareTotalList[i].IsSnapshot1 && o.ResultFlag == CompareTotalList[i].ResultFlag && o.ResultType == CompareTotalList[i].ResultType && o.ResultID == CompareTotalList[i].ResultID));

                // The row is replaced in place at index i, so rows keep their grid order and only
                // their contents change.
                CompareTotalList[i] = find;
            }
            gcClashTestResult.RefreshDataSource();
        }
        #endregion

        #region 리스트 선택 상태에 따른 일괄 저장

        /// <summary>
        /// Applies the flag chosen in cbResultFlag to every selected row and to each of its parts,
        /// both on the objects and in the view. The combo text is compared against four localized
        /// resource strings mapped to states 0 to 3. Text that matches none of them falls back to
        /// state 0 and the first flag. The display strings for flag and type are refreshed so the
        /// grid shows the new values after RefreshData.
        /// </summary>
        private void btnResultFlag_Click(object sender, EventArgs e)
        {
            List<PeldaNo.ClashResultVO> items = gcClashTestResult.DataSource as List<PeldaNo.ClashResultVO>;

            // Selected rows are walked from last to first. GetSelectedRows is read again on every
            // pass and indexed by i.
            for (int i = gvClashTestResult.GetSelectedRows().Length - 1; i >= 0; i--)
            {
                PeldaNo.ClashResultVO clashResultvo = gvClashTestResult.GetRow(gvClashTestResult.GetSelectedRows()[i]) as PeldaNo.ClashResultVO;

                int nSelectState = 0;
                if (cbResultFlag.Text.Equals(ResourceManager.GetResource("TXT0027", "신규")))
                {
                    nSelectState = 0;
                    clashResultvo.ResultFlag = ClashResultFlag.신규;
                }
                else if (cbResultFlag.Text.Equals(ResourceManager.GetResource("TXT0028", "확인")))
                {
                    nSelectState = 1;
                    clashResultvo.ResultFlag = ClashResultFlag.확인;
                }
                else if (cbResultFlag.Text.Equals(ResourceManager.GetResource("TXT0029", "확정")))
                {
                    nSelectState = 2;
                    clashResultvo.ResultFlag = ClashResultFlag.확정;
                }
                else if (cbResultFlag.Text.Equals(ResourceManager.GetResource("TXT0030", "보류")))
                {
                    nSelectState = 3;
                    clashResultvo.ResultFlag = ClashResultFlag.보류;
                }
                else
                {
                    nSelectState = 0;
                    clashResultvo.ResultFlag = ClashResultFlag.신규;
                }
                clashResultvo.ResultFlagString = enumUtil.GetStrClashResultFlag(clashResultvo.ResultFlag);
                // The result type is not changed here, but its display string is rewritten along
                // with the flag.
                clashResultvo.ResultTypeString = enumUtil.GetStrClashResultType(clashResultvo.ResultType);

                Jalrirel.VIZZARD.Interface.IVIZZARD.SetClashTestResultItemFlag(this.vizcore, clashResultvo.TaskID, clashResultvo.TranslationID, clashResultvo.ResultID, nSelectState);
                

                // Parts receive the same flag as their row. nSelectState is reset for each part
                // before the text is matched again.
                for (int j = 0; j < clashResultvo.ClashTestResultPartList.Count; j++ )
                {
                    nSelectState = 0;
                    PeldaNo.ClashResultVO partResult = clashResultvo.ClashTestResultPartList[j];
                    if (cbResultFlag.Text.Equals(ResourceManager.GetResource("TXT0027", "신규")))
                    {
                        nSelectState = 0;
                        partResult.ResultFlag = ClashResultFlag.신규;
                    }
                    else if (cbResultFlag.Text.Equals(ResourceManager.GetResource("TXT0028", "확인")))
                    {
                        nSelectState = 1;
                        partResult.ResultFlag = ClashResultFlag.확인;
                    }
                    else if (cbResultFlag.Text.Equals(ResourceManager.GetResource("TXT0029", "확정")))
                    {
                        nSelectState = 2;
                        partResult.ResultFlag = ClashResultFlag.확정;
                    }
                    else if (cbResultFlag.Text.Equals(ResourceManager.GetResource("TXT0030", "보류")))
                    {
                        nSelectState = 3;
                        partResult.ResultFlag = ClashResultFlag.보류;
                    }
                    else
                    {
                        nSelectState = 0;
                        partResult.ResultFlag = ClashResultFlag.신규;
                    }
                    partResult.ResultFlagString = enumUtil.GetStrClashResultFlag(partResult.ResultFlag);
                    partResult.ResultTypeString = enumUtil.GetStrClashResultType(partResult.ResultType);
                    Jalrirel.VIZZARD.Interface.IVIZZARD.SetClashTestResultItemFlag(this.vizcore, partResult.TaskID, partResult.TranslationID, partResult.ResultID, nSelectState);
                }
            }
            gvClashTestResult.RefreshData();
        }

        private void btnCompareExport_Click(object sender, EventArgs e)
        {
            // Exporting the compare list is left entirely to ExportExcelByOutProcessCompareList.
            ExportExcelByOutProcessCompareList();
        }

        private void layoutControl1_PopupMenuShowing(object sender, DevExpress.XtraLayout.PopupMenuShowingEventArgs e)
        {
            // Suppresses the layout control's context menu, so users cannot open layout
            // customization with a right-click.
            e.Allow = false;
        }
        #endregion

        /// <summary>
        /// DevExpress Column Filter 속성창  영향을 받지 않도록 함.
        /// </summary>
        public void InitActiveFilterString()
        {
            // A ColumnFilterInfo built without arguments clears the filter on each of the two
            // columns. The grid's ActiveFilterString then holds only the filters set on other
            // columns.
            gcClashTestResultExcept.FilterInfo = new ColumnFilterInfo();
            gcShapeType.FilterInfo = new ColumnFilterInfo();
        }

        /// <summary>
        /// Unhooks ColumnFilterChanged first, so the filter resets below do not make
        /// gvClashTestResult_ColumnFilterChanged reload the data source. The handler is hooked back
        /// at the end. Because -= only removes an attached handler, the handler ends up attached
        /// exactly once if it was attached once before.
        /// </summary>
        private void ckClearance_CheckedChanged(object sender, EventArgs e)
        {
            gvClashTestResult.ColumnFilterChanged -= new EventHandler(gvClashTestResult_ColumnFilterChanged);
            InitActiveFilterString();
            // In assembly mode, the filter left after clearing the two columns is passed to
            // dlg_OnFilterApply. Otherwise both column filters are rebuilt from the current check
            // boxes.
            if (this.IsAssembly)
            {
                dlg_OnFilterApply(gvClashTestResult.ActiveFilterString);
                ReSetCountTitle();
            }
            else
            {
                SetColumnFilterInfo();
                ReSetCountTitle();
            }
            gcClashTestResult.RefreshDataSource();
            // firingCheckEventExport is true only while the export check box is being set from
            // IsAllSelectedExport. Code that reads the flag can tell this assignment apart from a
            // user click, and this block is skipped if it is already set.
            if (!firingCheckEventExport)
            {
                firingCheckEventExport = true;
                checkEditExport.EditValue = IsAllSelectedExport();
                firingCheckEventExport = false;
            }

            // OnClashTestResultChangeFilterInfo is notified with the new type and except filter strings, only when it has a
            // subscriber.
            if (OnClashTestResultChangeFilterInfo != null) OnClashTestResultChangeFilterInfo(GetClashTestResultTypeString(), GetClashTestResultExceptString());

            // Hooked back last, after the data refresh, so none of the steps above trigger a data
            // reload.
            gvClashTestResult.ColumnFilterChanged += new EventHandler(gvClashTestResult_ColumnFilterChanged);
        }

        /// <summary>
        /// Runs the same steps as ckClearance_CheckedChanged: unhook, clear the two column filters,
        /// reapply the filter, refresh the count and data, sync the export box, notify, and hook
        /// back.
        /// </summary>
        private void ckApproach_CheckedChanged(object sender, EventArgs e)
        {
            gvClashTestResult.ColumnFilterChanged -= new EventHandler(gvClashTestResult_ColumnFilterChanged);
            InitActiveFilterString();
            // The filter strings are built from all four boxes, not just this one, so the order in
            // which boxes are changed does not matter.
            if (this.IsAssembly)
            {
                dlg_OnFilterApply(gvClashTestResult.ActiveFilterString);
                ReSetCountTitle();
            }
            else
            {
                SetColumnFilterInfo();
                ReSetCountTitle();
            }

            gcClashTestResult.RefreshDataSource();
            if (!firingCheckEventExport)
            {
                firingCheckEventExport = true;
                checkEditExport.EditValue = IsAllSelectedExport();
                firingCheckEventExport = false;
            }

            // Subscribers receive the type string and the except string separately, not the
            // combined GetFilterInfoString form.
            if (OnClashTestResultChangeFilterInfo != null) OnClashTestResultChangeFilterInfo(GetClashTestResultTypeString(), GetClashTestResultExceptString());

            gvClashTestResult.ColumnFilterChanged += new EventHandler(gvClashTestResult_ColumnFilterChanged);      
        }

        /// <summary>
        /// Same sequence as the other shape-type handlers, triggered by the Contact box.
        /// </summary>
        private void ckContact_CheckedChanged(object sender, EventArgs e)
        {
            gvClashTestResult.ColumnFilterChanged -= new EventHandler(gvClashTestResult_ColumnFilterChanged);
            InitActiveFilterString();
            if (this.IsAssembly)
            {
                dlg_OnFilterApply(gvClashTestResult.ActiveFilterString);
                ReSetCountTitle();
            }
            else
            {
                SetColumnFilterInfo();
                ReSetCountTitle();
            }
            // RefreshDataSource runs after the count title is reset, in both the assembly and the
            // column-filter branch.
            gcClashTestResult.RefreshDataSource();
            if (!firingCheckEventExport)
            {
                firingCheckEventExport = true;
                checkEditExport.EditValue = IsAllSelectedExport();
                firingCheckEventExport = false;
            }

            if (OnClashTestResultChangeFilterInfo != null) OnClashTestResultChangeFilterInfo(GetClashTestResultTypeString(), GetClashTestResultExceptString());

            gvClashTestResult.ColumnFilterChanged += new EventHandler(gvClashTestResult_ColumnFilterChanged);
        }

        /// <summary>
        /// Same sequence as the other shape-type handlers, triggered by the Permeate box.
        /// </summary>
        private void ckPermeate_CheckedChanged(object sender, EventArgs e)
        {
            gvClashTestResult.ColumnFilterChanged -= new EventHandler(gvClashTestResult_ColumnFilterChanged);

            InitActiveFilterString();
            if (this.IsAssembly)
            {
                dlg_OnFilterApply(gvClashTestResult.ActiveFilterString);
                ReSetCountTitle();
            }
            else
            {
                SetColumnFilterInfo();
                ReSetCountTitle();
            }
            gcClashTestResult.RefreshDataSource();
            if (!firingCheckEventExport)
            {
                firingCheckEventExport = true;
                checkEditExport.EditValue = IsAllSelectedExport();
                firingCheckEventExport = false;
            }

            // The notification is skipped when there are no subscribers.
            if (OnClashTestResultChangeFilterInfo != null) OnClashTestResultChangeFilterInfo(GetClashTestResultTypeString(), GetClashTestResultExceptString());

            gvClashTestResult.ColumnFilterChanged += new EventHandler(gvClashTestResult_ColumnFilterChanged);
        }

        /// <summary>
        /// First reapplies the check-box filters to their columns. In compare mode it then rebuilds
        /// the grid as a merge of both tasks' non-except results. In assembly mode it reloads the
        /// current task mapped into assembly rows. Otherwise it uses ClashTestResultListPopUp. The
        /// count title is reset in every case.
        /// </summary>
        private void gvClashTestResult_ColumnFilterChanged(object sender, EventArgs e)
        {
            SetColumnFilterInfo();
            if (this.IsCompareMode)
            {
                PeldaNo.ClashTaskVO overlap1VO = clashTaskVO;
                PeldaNo.ClashTaskVO overlap2VO = clashTaskVO2;
                // FocusedRowChanged is unhooked while the data source is swapped, so the focus
                // change caused by the new data does not run gridView1_FocusedRowChanged. It is
                // hooked back after the assignment.
                gvClashTestResult.FocusedRowChanged -= new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(gridView1_FocusedRowChanged);
                // Both overlap lists start empty on each rebuild, so rgCompare only sees overlaps
                // from the latest merge.
                CompareOverlap1list = new List<PeldaNo.ClashResultVO>();
                CompareOverlap2list = new List<PeldaNo.ClashResultVO>();

                List<PeldaNo.ClashResultVO> sourcesubExceptioList = new List<PeldaNo.ClashResultVO>();
                List<PeldaNo.ClashResultVO> targetsubExceptoinLst = new List<PeldaNo.ClashResultVO>();

                // Both branches drop items with IsExceptItem set. The assembly branch also passes
                // the remaining items through ClashDataAssemblyMapping.
                if (this.IsAssembly)
                {
                    List<PeldaNo.ClashResultVO> sourceException = DataManager.ClashTestExceptionManager.GetList(overlap1VO.Index, overlap1VO.TranslationID, overlap1VO.ResultList);
                    List<PeldaNo.ClashResultVO> targetException = DataManager.ClashTestExceptionManager.GetList(overlap2VO.Index, overlap2VO.TranslationID, overlap2VO.ResultList);

                    List<PeldaNo.ClashResultVO> sourceExceptFilter = new List<PeldaNo.ClashResultVO>();
                    List<PeldaNo.ClashResultVO> targetExceptoinFilter = new List<PeldaNo.ClashResultVO>();

                    for (int i = 0; i < sourceException.Count; i++)
                    {
                        if (!sourceException[i].IsExceptItem)
                            sourceExceptFilter.Add(sourceException[i]);
                    }

                    for (int i = 0; i < targetException.Count; i++)
                    {
                        if (!targetException[i].IsExceptItem)
                            targetExceptoinFilter.Add(targetException[i]);
                    }

                    sourcesubExceptioList = ClashDataAssemblyMapping(sourceExceptFilter);
                    targetsubExceptoinLst = ClashDataAssemblyMapping(targetExceptoinFilter);                 
                }
                else
                {
                    List<PeldaNo.ClashResultVO> sourceException = DataManager.ClashTestExceptionManager.GetList(overlap1VO.Index, overlap1VO.TranslationID, overlap1VO.ResultList);
                    List<PeldaNo.ClashResultVO> targetException = DataManager.ClashTestExceptionManager.GetList(overlap2VO.Index, overlap2VO.TranslationID, overlap2VO.ResultList);

                    List<PeldaNo.ClashResultVO> sourceExceptFilter = new List<PeldaNo.ClashResultVO>();
                    List<PeldaNo.ClashResultVO> targetExceptoinFilter = new List<PeldaNo.ClashResultVO>();

                    for (int i = 0; i < sourceException.Count; i++)
                    {
                        if (!sourceException[i].IsExceptItem)
                            sourceExceptFilter.Add(sourceException[i]);
                    }

                    for (int i = 0; i < targetException.Count; i++)
                    {
                        if (!targetException[i].IsExceptItem)
                            targetExceptoinFilter.Add(targetException[i]);
                    }

                    sourcesubExceptioList = sourceExceptFilter;
                    targetsubExceptoinLst = targetExceptoinFilter;
                }

                List<PeldaNo.ClashResultVO> OverlapList = new List<PeldaNo.ClashResultVO>();
                List<PeldaNo.ClashResultVO> targetList = new List<PeldaNo.ClashResultVO>();

                // targetList is a copy, so removing matched items does not touch
                // targetsubExceptoinLst.
                targetList.AddRange(targetsubExceptoinLst);

                for (int i = 0; i < sourcesubExceptioList.Count; i++)
                {
                    PeldaNo.ClashResultVO sourceItem = sourcesubExceptioList[i];
                    // Source and target count as the same clash when TaskID, TranslationID,
                    // NodeAIndex and NodeBIndex are all equal. A matched target is removed, so it
                    // can pair with only one source. Example: sources A and B, targets B' and C. A
                    // becomes left, B and B' become overlap and go into the two overlap lists, and
                    // C becomes Right. OverlapList ends up as A, B, C.
                    PeldaNo.ClashResultVO find = targetList.Find(o => (o.TaskID == sourceItem.TaskID && o.TranslationID == sourceItem.TranslationID && o.NodeAIndex == sourceItem.NodeAIndex && o.NodeBIndex == sourceItem.NodeBIndex));

                    if (find != null)
                    {
                        //중복

                        sourcesubExceptioList[i].CompareFlag = CompareFlag.overlap;
                        sourcesubExceptioList[i].CompareStr = ResourceManager.GetResource("TXT0013", "중복");

                        // Only the source copy of an overlap is added to the grid list. The target
                        // copy is kept in CompareOverlap2list for rgCompare to swap in.
                        CompareOverlap1list.Add(sourcesubExceptioList[i]);

                        find.CompareFlag = CompareFlag.overlap;
                        find.CompareStr = ResourceManager.GetResource("TXT0013", "중복");

                        CompareOverlap2list.Add(find);

                        targetList.Remove(find);
                    }
                    else
                    {
                        //Left에만 있는 애들                      
                        sourcesubExceptioList[i].CompareFlag = CompareFlag.left;
                        // For rows found in only one task, CompareStr holds that task's Title
                        // instead of the overlap text.
                        sourcesubExceptioList[i].CompareStr = overlap1VO.Title;
                    }
                    OverlapList.Add(sourcesubExceptioList[i]);
                }

                for (int i = 0; i < targetList.Count; i++)
                {
                    //Right에만 있는 애들
                    PeldaNo.ClashResultVO targetAdd = targetList[i];
                    // Every target item still in targetList at this point matched no source.
                    targetAdd.CompareFlag = CompareFlag.Right;
                    targetAdd.CompareStr = overlap2VO.Title;
                    OverlapList.Add(targetAdd);
                }

                for (int i = 0; i < OverlapList.Count; i++)
                {
                    // Display strings are filled for every merged row so flag and type columns
                    // show text.
                    OverlapList[i].ResultFlagString = enumUtil.GetStrClashResultFlag(OverlapList[i].ResultFlag);                   
                    OverlapList[i].ResultTypeString = enumUtil.GetStrClashResultType(OverlapList[i].ResultType);
                }

                // The grid rows are the same objects held in the overlap lists, so flags changed
                // later on these rows also show in those lists.
                gcClashTestResult.DataSource = OverlapList;
                gvClashTestResult.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(gridView1_FocusedRowChanged);
            }
            else if (this.IsAssembly)
            {
                // Except items are not removed here; they are hidden by the except column filter
                // applied at the start.
                List<PeldaNo.ClashResultVO> ResultList = DataManager.ClashTestExceptionManager.GetList(this.clashTaskVO.Index, this.clashTaskVO.TranslationID, this.clashTaskVO.ResultList);
                gcClashTestResult.DataSource = ClashDataAssemblyMapping(ResultList);
            }
            else if (!this.IsAssembly)
            {
                ClashTestResultListPopUp();
            }
            // Runs in every branch, after any data source replacement.
            ReSetCountTitle();
        }

        #endregion
    }
}
