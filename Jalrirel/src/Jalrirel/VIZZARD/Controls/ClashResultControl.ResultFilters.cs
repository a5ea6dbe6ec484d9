/*
 * Fills the clash-result grid and its side panels for one of three views: a clash test result, a
 * comparison, or a compare mode that drops overlapping pairs. Each entry method points the status
 * column at a field, shows the frame or position columns based on the first row, and resets the
 * title label and both tree lists. It then binds the shared list field to the grid, either as an
 * assembly mapping or as rows, and calls InitControl and SetColumnFilterInfo. Next it focuses the
 * first visible row through gridView1_FocusedRowChanged and syncs the export check box.
 * ClashResultSetFilter reloads the list field, and the other two work on whatever it already
 * holds.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraPrinting;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;

using PeldaNo;
using Jalrirel.VIZZARD.Util;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Views.Grid;

namespace Jalrirel.VIZZARD.Controls
{
    public partial class ClashResultControl : XtraUserControl
    {
        /// <summary>
        /// Each member has an explicit value, 0 and 1, so casting between this enum and an int
        /// always gives those numbers.
        /// </summary>
        public enum FocusedView
        {
            AssemblyView = 0,
            PartView = 1,
        }

        #region 2.Method
        #region ClashResult
        /// <summary>
        /// Reloads the list field from ClashTestExceptionManager for the current task, then binds
        /// it to the grid. With bAssembly true the grid gets the assembly mapping; otherwise it
        /// gets the rows with their flag and type strings filled in.
        /// </summary>
        private void ClashResultSetFilter(string title, bool bAssembly, bool bSetFilter = false)
        {
            // The part-view branch below fills ResultFlagString for each row, so the status column
            // has text to show.
            gcClashTestResultStatus.FieldName = "ResultFlagString";

            // The list field is replaced here. ComparisonSetFilter and setCompareMode use whatever
            // this call leaves in it.
            list = DataManager.ClashTestExceptionManager.GetList(clashTaskVO.Index, clashTaskVO.TranslationID, clashTaskVO.ResultList);
            // When the list is empty the column layout stays as it is, because the choice below
            // depends on the first row.
            if (list.Count == 0)
            {

            }
            else if (list[0].IsFrameLocation)
            {
                // The frame columns are shown only when all three are hidden. If any one is
                // already visible, the current layout is kept.
                if (!gcClashTestResultFrameX.Visible && !gcClashTestResultFrameY.Visible && !gcClashTestResultFrameZ.Visible)
                {
                    gcClashTestResultFrameX.Visible = true;
                    gcClashTestResultFrameY.Visible = true;
                    gcClashTestResultFrameZ.Visible = true;

                    // Positions 8, 9 and 10 place X, Y and Z side by side in that order.
                    gcClashTestResultFrameX.VisibleIndex = 8;
                    gcClashTestResultFrameY.VisibleIndex = 9;
                    gcClashTestResultFrameZ.VisibleIndex = 10;
                }
            }
            else
            {
                // Rows without frame locations leave the frame columns as they are and only centre
                // the position cells.
                gcClashTestResultPosX.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                gcClashTestResultPosY.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                gcClashTestResultPosZ.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            }

            // Clears the previous result's group captions and tree nodes, so no detail from the
            // old selection stays on screen after rebinding.
            lbResult.Text = title;
            this.groupControl1.Text = "";
            this.groupControl2.Text = "";
            treeList1.Nodes.Clear();
            treeList2.Nodes.Clear();
            clashTaskVO.Title = title;

            // The grid is bound to the mapped result, not to the list itself. The loop after it
            // still updates entries of the list field.
            if (bAssembly)
            {
                gcClashTestResult.DataSource = ClashDataAssemblyMapping(list);

                for (int i = 0; i < list.Count; i++)
                {
                    PeldaNo.ClashResultVO c = list[i];
                    // When IsNodePartA is set, NodeAName takes the AssemblyNodeA value. The B side
                    // follows the same rule independently.
                    if (c.IsNodePartA)
                    {
                        list[i].NodeAName = list[i].AssemblyNodeA;
                        list[i].PartNodeA = list[i].PartNodeA;
                        list[i].NodePathA = list[i].NodePathA;
                    }
                    if (c.IsNodePartB)
                    {
                        list[i].NodeBName = list[i].AssemblyNodeB;
                        list[i].PartNodeB = list[i].PartNodeB;
                        list[i].NodePathB = list[i].NodePathB;
                    }
                }
            }
            else
            {
                // Each row gets readable flag and type strings through enumUtil before binding,
                // because the grid columns read those string properties.
                for (int i = 0; i < list.Count; i++)
                {
                    list[i].ResultFlagString = enumUtil.GetStrClashResultFlag(list[i].ResultFlag);
                    list[i].ResultTypeString = enumUtil.GetStrClashResultType(list[i].ResultType);
                }

                gcClashTestResult.DataSource = list;
            }

            // InitControl runs after DataSource is set and receives the same view choice.
            InitControl(bAssembly);

            SetColumnFilterInfo();

            // Each call to this method adds the handler with +=.
            gvClashTestResult.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gridView1_FocusedRowChanged);

            // GetVisibleRowHandle(0) takes the first row as displayed, after sorting and
            // filtering. The handler is called directly with 0 as the previous handle, so the
            // detail panes fill even when focus does not actually move.
            if (GetGridCount() > 0)
            {
                this.gvClashTestResult.ClearSelection();

                int rowHandle = gvClashTestResult.GetVisibleRowHandle(0);

                DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs arg = new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs(0, rowHandle);

                this.gridView1_FocusedRowChanged(this, arg);
                this.gvClashTestResult.SelectRow(rowHandle);
            }

            // The flag is true only while EditValue is assigned, so code that reads it can tell
            // this update apart from a user click.
            this.firingCheckEventExport = true;
            checkEditExport.EditValue = IsAllSelectedExport();
            this.firingCheckEventExport = false;

            // Redraws the grid after the entries of the bound list were changed in place.
            this.gcClashTestResult.RefreshDataSource();
        }
        #endregion

        #region Comparison
        /// <summary>
        /// Does the same steps as ClashResultSetFilter, but on the list field as it already stands,
        /// with no reload. It also leaves clashTaskVO.Title untouched and binds the data before
        /// adjusting the columns.
        /// </summary>
        private void ComparisonSetFilter(string title, bool bAssembly)
        {
            if (bAssembly)
            {
                // In assembly view the grid shows the mapping; the NodeAName and NodeBName
                // rewrites below still go to the list field.
                this.gcClashTestResult.DataSource = this.ClashDataAssemblyMapping(this.list);

                for (int i = 0; i < this.list.Count; i++)
                {
                    PeldaNo.ClashResultVO c = this.list[i];
                    if (c.IsNodePartA)
                    {
                        this.list[i].NodeAName = this.list[i].AssemblyNodeA;
                        this.list[i].PartNodeA = this.list[i].PartNodeA;
                        this.list[i].NodePathA = this.list[i].NodePathA;
                    }
                    if (c.IsNodePartB)
                    {
                        this.list[i].NodeBName = this.list[i].AssemblyNodeB;
                        this.list[i].PartNodeB = this.list[i].PartNodeB;
                        this.list[i].NodePathB = this.list[i].NodePathB;
                    }
                }
            }
            else
            {
                {
                    for (int i = 0; i < list.Count; i++)
                    {
                        list[i].ResultFlagString = enumUtil.GetStrClashResultFlag(list[i].ResultFlag);
                        list[i].ResultTypeString = enumUtil.GetStrClashResultType(list[i].ResultType);
                    }
                    gcClashTestResult.DataSource = list;
                }
            }
            {
                // Set after binding here. If the status column stayed on CompareStr from
                // setCompareMode, the grid redraws it once RefreshDataSource runs at the end.
                gcClashTestResultStatus.FieldName = "ResultFlagString";

                if (list.Count == 0)
                {
                }
                else if (list[0].IsFrameLocation)
                {
                    // Same rule as in ClashResultSetFilter: frame columns go to indexes 8 to 10
                    // only when none of them is visible yet.
                    if (!this.gcClashTestResultFrameX.Visible && !this.gcClashTestResultFrameY.Visible && !this.gcClashTestResultFrameZ.Visible)
                    {
                        this.gcClashTestResultFrameX.Visible = true;
                        this.gcClashTestResultFrameY.Visible = true;
                        this.gcClashTestResultFrameZ.Visible = true;

                        this.gcClashTestResultFrameX.VisibleIndex = 8;
                        this.gcClashTestResultFrameY.VisibleIndex = 9;
                        this.gcClashTestResultFrameZ.VisibleIndex = 10;
                    }
                }
                else
                {
                    gcClashTestResultPosX.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                    gcClashTestResultPosY.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                    gcClashTestResultPosZ.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                }

                lbResult.Text = title;
                this.groupControl1.Text = "";
                this.groupControl2.Text = "";
                treeList1.Nodes.Clear();
                treeList2.Nodes.Clear();
            }
            InitControl(bAssembly);

            SetColumnFilterInfo();

            gvClashTestResult.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gridView1_FocusedRowChanged);

            {
                // Focuses the first visible row and fills the detail panes for it, as in
                // ClashResultSetFilter.
                if (GetGridCount() > 0)
                {
                    this.gvClashTestResult.ClearSelection();

                    int rowHandle = gvClashTestResult.GetVisibleRowHandle(0);

                    DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs arg = new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs(0, rowHandle);

                    this.gridView1_FocusedRowChanged(this, arg);
                    this.gvClashTestResult.SelectRow(rowHandle);
                }

                this.firingCheckEventExport = true;
                checkEditExport.EditValue = IsAllSelectedExport();
                this.firingCheckEventExport = false;
            }
            {
                this.gcClashTestResult.RefreshDataSource();
            }
        }

        
        // 차이점비교는 같은 것은 뺀다.
        private void setCompareMode(string strTitle, List<ClashResultVO> CompareTotalList)
        {
            // The status column switches to CompareStr, so rows show their comparison state
            // instead of the result flag.
            gcClashTestResultStatus.FieldName = "CompareStr";

            if (this.list.Count == 0)
            {
            }
            else
            {
                if (this.list[0].IsFrameLocation)
                {
                    if (!this.gcClashTestResultFrameX.Visible && !this.gcClashTestResultFrameY.Visible && !this.gcClashTestResultFrameZ.Visible)
                    {
                        this.gcClashTestResultFrameX.Visible = true;
                        this.gcClashTestResultFrameY.Visible = true;
                        this.gcClashTestResultFrameZ.Visible = true;

                        this.gcClashTestResultFrameX.VisibleIndex = 8;
                        this.gcClashTestResultFrameY.VisibleIndex = 9;
                        this.gcClashTestResultFrameZ.VisibleIndex = 10;
                    }
                }
                else
                {
                    gcClashTestResultPosX.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                    gcClashTestResultPosY.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                    gcClashTestResultPosZ.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                }
            }

            this.lbResult.Text = strTitle;
            this.groupControl1.Text = "";
            this.groupControl2.Text = "";
            this.treeList1.Nodes.Clear();
            this.treeList2.Nodes.Clear();

            // Compare mode always uses the part view layout, whatever view was active before.
            InitControl(false);

            SetColumnFilterInfo();

            // The grid's DataSource is not set in this method. The removals below change the list
            // field in place, and RefreshDataSource redraws the grid from it.
            this.gvClashTestResult.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gridView1_FocusedRowChanged);

            if (CompareTotalList != null)
            {
                for (int i = 0; i < CompareTotalList.Count; i++)
                {
                    // Example: for an entry in CompareTotalList with NodeAName "P1" and NodeBName
                    // "P2", every list row flagged overlap with that exact name pair is removed.
                    // Rows with the same pair but another CompareFlag stay.
                    if (this.list.Exists(c => c.CompareFlag == PeldaNo.CompareFlag.overlap && c.NodeAName.Equals(CompareTotalList[i].NodeAName) && c.NodeBName.Equals(CompareTotalList[i].NodeBName)))
                    {
                        this.list.RemoveAll(c => c.CompareFlag == PeldaNo.CompareFlag.overlap && c.NodeAName.Equals(CompareTotalList[i].NodeAName) && c.NodeBName.Equals(CompareTotalList[i].NodeBName));
                    }
                }
                this.gcClashTestResult.RefreshDataSource();
            }

            // Focus runs after the removals, so the first row that remains is selected and its
            // details are shown.
            if (GetGridCount() > 0)
            {
                this.gvClashTestResult.ClearSelection();

                int rowHandle = this.gvClashTestResult.GetVisibleRowHandle(0);

                DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs arg = new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs(0, rowHandle);

                this.gridView1_FocusedRowChanged(this, arg);
                this.gvClashTestResult.SelectRow(rowHandle);
            }

            this.firingCheckEventExport = true;
            checkEditExport.EditValue = IsAllSelectedExport();
            this.firingCheckEventExport = false;
            this.gcClashTestResult.RefreshDataSource();

            // When CompareTotalList is given, the label is rebuilt as the title, shown rows over
            // all task results, and four counts, each with a localized caption. N0 adds group
            // separators, so 1200 appears as 1,200 under an English culture.
            if (CompareTotalList != null)
            {
                int nExcept = 0;
                

                // nExcept is set to 0 just above, so the first format, the one without an
                // exclusion count, is used.
                if (nExcept == 0)
                {
                    this.lbResult.Text = string.Format("{0} - {7}: {5:N0}/{6:N0} ({8}: {4:N0} / {9}: {1:N0} / {10}: {2:N0} / {11}: {3:N0})"
                                            , strTitle, a, b, c, d, list.Count, this.clashTaskVO.ResultList.Count
                                            , ResourceManager.GetResource("TXT0015", "전체")
                                            , ResourceManager.GetResource("TXT0284", "여유")
                                            , ResourceManager.GetResource("TXT0016", "근접")
                                            , ResourceManager.GetResource("TXT0017", "접촉")
                                            , ResourceManager.GetResource("TXT0018", "침투"));
                }
                else
                {
                    // This format has one more placeholder: it adds the exclusion count after the
                    // TXT0019 caption and leaves the total result count unformatted.
                    this.lbResult.Text = string.Format("{0} - {8}: {5:N0}/{6} ({9}: {4:N0} / {10}: {1:N0} / {11}: {2:N0} / {12}: {3:N0}) {13}:{7}"
                                            , strTitle, a, b, c, d, list.Count, this.clashTaskVO.ResultList.Count, nExcept
                                            , ResourceManager.GetResource("TXT0015", "전체")
                                            , ResourceManager.GetResource("TXT0284", "여유")
                                            , ResourceManager.GetResource("TXT0016", "근접")
                                            , ResourceManager.GetResource("TXT0017", "접촉")
                                            , ResourceManager.GetResource("TXT0018", "침투")
                                            , ResourceManager.GetResource("TXT0019", "제외"));
                }
            }

        }
        #endregion
        #endregion
    }
}
