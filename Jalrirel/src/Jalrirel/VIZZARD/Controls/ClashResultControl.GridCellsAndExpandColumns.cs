/*
 * Handles three jobs of the clash-result grid: the export check column with its header checkbox,
 * saving snapshot images against a result, and extra read-only columns filled from model node
 * properties. The row handlers (riceExport_CheckedChanged, gvClashTestResult_CellValueChanged) and
 * the header handler (checkEditExport_EditValueChanged) each set firingCheckEventExport before
 * changing the other side, so a row change that re-checks the header, or a header change that
 * rewrites every row, does not loop back. Extra columns come from listExpandColumnData:
 * SetExpandColumnList rebuilds the unbound columns, SetExpandColumnData fills each result's
 * ExpandProperty dictionary, and CustomUnboundColumnData converts those strings to each column's
 * type when the grid asks for a cell.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

//Default namespaces
using DevExpress.XtraGrid;
using DevExpress.XtraLayout;
using DevExpress.XtraPrinting;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;

//Vizzard
using AxVIZCore3DLib;
using Jalrirel.VIZZARD.Interface;

//PeldaNo
using PeldaNo;

namespace Jalrirel.VIZZARD.Controls
{
    public partial class ClashResultControl : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Runs when the export check editor in a row is toggled; it returns without change when
        /// the focused handle is -1 or the focused row is not a ClashResultVO.
        /// </summary>
        private void riceExport_CheckedChanged(object sender, EventArgs e)
        {
            if (gvClashTestResult.FocusedRowHandle == -1) return;
            ClashResultVO vo = gvClashTestResult.GetRow(gvClashTestResult.FocusedRowHandle) as ClashResultVO;
            if (vo == null) return;
            // The new state is the inverse of the row object's own flag, not a value read from the
            // editor, so each event flips it once.
            vo.IsExport = !vo.IsExport;
            // In assembly mode every part of the result follows the result's flag, so exporting a
            // result also exports all of its parts.
            if (IsAssembly)
            {
                for (int i = 0; i < vo.ClashTestResultPartList.Count; i++)
                {
                    vo.ClashTestResultPartList[i].IsExport = vo.IsExport;
                }
            }
            // Recomputes the header checkbox unless a header-driven update is already running, in
            // which case the header already holds the right value.
            if (!firingCheckEventExport)
            {
                firingCheckEventExport = true;
                checkEditExport.EditValue = IsAllSelectedExport();
                firingCheckEventExport = false;
            }
        }

        /// <summary>
        /// Only the IsExport cell of the auto-filter row gets a plain text editor; every other cell
        /// keeps its normal editor.
        /// </summary>
        private void gvClashTestResult_CustomRowCellEdit(object sender, DevExpress.XtraGrid.Views.Grid.CustomRowCellEditEventArgs e)
        {
            if (e.RowHandle == GridControl.AutoFilterRowHandle && e.Column.FieldName.Equals("IsExport"))
            {
                e.RepositoryItem = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            }
        }

        /// <summary>
        /// Paints the IsExport header with its inner elements removed, then places the
        /// checkEditExport control over it, right-aligned with one pixel of margin and vertically
        /// centred. Example: bounds X=100, Width=80, Height=20 with a 16x14 checkbox gives x =
        /// 80-16-1+100 = 163 and y = (20-14)/2 + Y = Y+3.
        /// </summary>
        private void gvClashTestResult_CustomDrawColumnHeader(object sender, DevExpress.XtraGrid.Views.Grid.ColumnHeaderCustomDrawEventArgs e)
        {
            if (e.Column == null) return;
            if (!e.Column.FieldName.Equals("IsExport")) return;

            e.Info.InnerElements.Clear();
            e.Painter.DrawObject(e.Info);
            checkEditExport.Location = new System.Drawing.Point(e.Bounds.Width - checkEditExport.Width - 1 + e.Bounds.X, (e.Bounds.Height - checkEditExport.Height) / 2 + e.Bounds.Y);
            // Marks the header as handled so the grid does not paint it again over the custom
            // drawing.
            e.Handled = true;
        }

        /// <summary>
        /// Returns true only when the view has at least one data row and every IsExport cell
        /// converts to true; an empty grid gives false so the header shows unchecked, and the loop
        /// stops at the first false.
        /// </summary>
        bool IsAllSelectedExport()
        {
            if (gvClashTestResult.DataRowCount == 0)
            {
                return false;
            }

            for (int i = 0; i < gvClashTestResult.DataRowCount; i++)
            {
                // Convert.ToBoolean turns a null cell value into false, so a row with no value
                // counts as not selected.
                bool value = Convert.ToBoolean(gvClashTestResult.GetRowCellValue(i, gvClashTestResult.Columns.ColumnByFieldName("IsExport")));
                if (!value)
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Also fires for each SetRowCellValue in ExportSelectAll and ExportUnselectAll; the flag
        /// they run under keeps the header from being recomputed partway through the loop.
        /// </summary>
        private void gvClashTestResult_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            if (!e.Column.FieldName.Equals("IsExport")) return;
            if (!firingCheckEventExport)
            {
                firingCheckEventExport = true;
                checkEditExport.EditValue = IsAllSelectedExport();
                firingCheckEventExport = false;
            }
        }

        /// <summary>
        /// Applies the header checkbox to every data row; the flag is set first so the header sync
        /// in gvClashTestResult_CellValueChanged is skipped during the loop.
        /// </summary>
        private void checkEditExport_EditValueChanged(object sender, EventArgs e)
        {
            if (!firingCheckEventExport)
            {
                firingCheckEventExport = true;
                if (checkEditExport.Checked)
                {
                    ExportSelectAll();
                }
                else
                {
                    ExportUnselectAll();
                }
                firingCheckEventExport = false;
            }
        }
        /// <summary>
        /// Writes true into each data row's IsExport cell through the view, then in assembly mode
        /// copies the row's IsExport, just set by that write, to each of its parts.
        /// </summary>
        void ExportSelectAll()
        {
            GridColumn colSelected = gvClashTestResult.Columns["IsExport"];
            for (int i = 0; i < gvClashTestResult.DataRowCount; i++)
            {
                gvClashTestResult.SetRowCellValue(i, colSelected, true);

                if (IsAssembly)
                {
                    ClashResultVO vo = gvClashTestResult.GetRow(i) as ClashResultVO;
                    if (vo != null)
                    {
                        for (int j = 0; j < vo.ClashTestResultPartList.Count; j++)
                        {
                            vo.ClashTestResultPartList[j].IsExport = vo.IsExport;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Same as ExportSelectAll with false: each data row is cleared and, in assembly mode, each
        /// part copies the cleared flag.
        /// </summary>
        void ExportUnselectAll()
        {
            GridColumn colSelected = gvClashTestResult.Columns["IsExport"];
            for (int i = 0; i < gvClashTestResult.DataRowCount; i++)
            {
                gvClashTestResult.SetRowCellValue(i, colSelected, false);

                if (IsAssembly)
                {
                    ClashResultVO vo = gvClashTestResult.GetRow(i) as ClashResultVO;
                    if (vo != null)
                    {
                        for (int j = 0; j < vo.ClashTestResultPartList.Count; j++)
                        {
                            vo.ClashTestResultPartList[j].IsExport = vo.IsExport;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Finds the first row whose ResultID equals resultId, saves the image to a file and
        /// registers it with the viewer in one of four snapshot slots; returns after the first
        /// match and does nothing if no row matches.
        /// </summary>
        public void SetResultImage(int resultId, int num, System.Drawing.Image image)
        {
            for (int i = 0; i < gvClashTestResult.RowCount; i++)
            {
                ClashResultVO vo = (ClashResultVO)gvClashTestResult.GetRow(i);
                if (vo.ResultID == resultId)
                {
                    this.Cursor = Cursors.WaitCursor;

                    // The viewer works in an offscreen buffer at the configured snapshot size
                    // while the image is registered; this mode is released before the method
                    // returns for a matching row.
                    IVIZZARD.SetOpenGLMemBufferMode(vizcore, Configuration.ClashTestOption.SnapShotWidth, Configuration.ClashTestOption.SnapShotHeight);
                    IVIZZARD.EnableRender(vizcore, true);

                    // The file name holds year, month, day, hour, minute, second and a three-digit
                    // millisecond, so two saves a millisecond or more apart get different paths;
                    // no extension is added even though the data is JPEG.
                    string path = string.Format("{0}\\ClashTest\\Screen_{1}-{2}-{3}_{4}-{5}-{6}-{7}",
                        vizcore.GetTemporaryPath(), DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, DateTime.Now.Hour, DateTime.Now.Minute, DateTime.Now.Second, DateTime.Now.Millisecond.ToString("000"));
                    image.Save(path, System.Drawing.Imaging.ImageFormat.Jpeg);

                    // num 1 to 4 maps to viewer slot 0 to 3 and to SnapshotPath1 to SnapshotPath4;
                    // any other num still saves the file but records it nowhere.
                    if (num == 1)
                    {
                        try
                        {
                            // With the ResultAssembly option the image is registered as an
                            // assembly image and SetPartData is then called on the row; otherwise
                            // it is registered as a part image.
                            if (Configuration.ClashTestOption.ResultAssembly)
                            {
                                IVIZZARD.SetClashTestResultItemImage(vizcore, vo.TaskID, vo.TranslationID, vo.ResultID, 0, Convert.ToInt32(CLASHRESULT_IMAGETYPE.ASSEMBLY), path);
                                vo.SnapshotPath1 = path;
                                SetPartData(vo);
                            }
                            else
                            {
                                IVIZZARD.SetClashTestResultItemImage(vizcore, vo.TaskID, vo.TranslationID, vo.ResultID, 0, Convert.ToInt32(CLASHRESULT_IMAGETYPE.PART), path);
                                vo.SnapshotPath1 = path;
                            }

                        }
                        catch (Exception ex)
                        {
                        }
                    }
                    else if (num == 2)
                    {
                        try
                        {
                            if (Configuration.ClashTestOption.ResultAssembly)
                            {
                                IVIZZARD.SetClashTestResultItemImage(vizcore, vo.TaskID, vo.TranslationID, vo.ResultID, 1, Convert.ToInt32(CLASHRESULT_IMAGETYPE.ASSEMBLY), path);
                                vo.SnapshotPath2 = path;
                                SetPartData(vo);
                            }
                            else
                            {
                                IVIZZARD.SetClashTestResultItemImage(vizcore, vo.TaskID, vo.TranslationID, vo.ResultID, 1, Convert.ToInt32(CLASHRESULT_IMAGETYPE.PART), path);
                                vo.SnapshotPath2 = path;
                            }

                        }
                        catch (Exception ex)
                        {
                        }
                    }
                    else if (num == 3)
                    {
                        try
                        {
                            if (Configuration.ClashTestOption.ResultAssembly)
                            {
                                IVIZZARD.SetClashTestResultItemImage(vizcore, vo.TaskID, vo.TranslationID, vo.ResultID, 2, Convert.ToInt32(CLASHRESULT_IMAGETYPE.ASSEMBLY), path);
                                vo.SnapshotPath3 = path;
                                SetPartData(vo);
                            }
                            else
                            {
                                IVIZZARD.SetClashTestResultItemImage(vizcore, vo.TaskID, vo.TranslationID, vo.ResultID, 2, Convert.ToInt32(CLASHRESULT_IMAGETYPE.PART), path);
                                vo.SnapshotPath3 = path;
                            }

                        }
                        catch (Exception ex)
                        {
                        }
                    }
                    else if (num == 4)
                    {
                        try
                        {
                            if (Configuration.ClashTestOption.ResultAssembly)
                            {
                                IVIZZARD.SetClashTestResultItemImage(vizcore, vo.TaskID, vo.TranslationID, vo.ResultID, 3, Convert.ToInt32(CLASHRESULT_IMAGETYPE.ASSEMBLY), path);
                                vo.SnapshotPath4 = path;
                                SetPartData(vo);
                            }
                            else
                            {
                                IVIZZARD.SetClashTestResultItemImage(vizcore, vo.TaskID, vo.TranslationID, vo.ResultID, 3, Convert.ToInt32(CLASHRESULT_IMAGETYPE.PART), path);
                                vo.SnapshotPath4 = path;
                            }

                        }
                        catch (Exception ex)
                        {
                        }
                    }

                    // Reached after any slot branch, since each branch catches its own exceptions,
                    // so buffer mode is released and the cursor restored even when registration
                    // fails.
                    IVIZZARD.ReleaseOpenGLMemBufferMode(vizcore, true);

                    this.Cursor = Cursors.Default;

                    // Refreshes the grid so the new snapshot paths on the row object are shown.
                    gvClashTestResult.RefreshData();
                    return;
                }
            }
        }

        /// <summary>
        /// Replaces each result's ExpandProperty with a new dictionary and, for every column
        /// definition, reads one property from the node the definition points at: node A for
        /// SOURCE, node B for TARGET, raised ParentLevel levels up the tree.
        /// </summary>
        public void SetExpandColumnData(List<ClashResultVO> list)
        {
            for (int i = 0; i < list.Count; i++)
            {
                ClashResultVO vo = list[i];
                vo.ExpandProperty = new Dictionary<string, string>();
                for (int j = 0; j < listExpandColumnData.Count; j++)
                {
                    ClashExpandDataVO ed = listExpandColumnData[j];
                    int n = -1;
                    if (ed.NodeType == ExpandDataNodeType.SOURCE)
                    {
                        n = GetExpandDataNodeIndex(vo.NodeAIndex, ed.ParentLevel);
                    }
                    else if (ed.NodeType == ExpandDataNodeType.TARGET)
                    {
                        n = GetExpandDataNodeIndex(vo.NodeBIndex, ed.ParentLevel);
                    }

                    // Definitions of another node type, or whose node cannot be resolved, leave no
                    // entry for that result.
                    if (n == -1) continue;
                    Dictionary<string, string> dic = IVIZZARD.GetUserDefinedPropertyMap(vizcore, n);
                    // The value is stored under DisplayText, the same key CustomUnboundColumnData
                    // reads; when two definitions share a DisplayText the first one found keeps
                    // its value.
                    if (dic.ContainsKey(ed.Key))
                    {
                        if (vo.ExpandProperty.ContainsKey(ed.DisplayText)) continue;
                        vo.ExpandProperty.Add(ed.DisplayText, dic[ed.Key]);
                    }
                }
            }
        }

        /// <summary>
        /// Climbs nLevel parents from nCurrentIndex. Level 0 returns the index itself and level 1
        /// the direct parent. Example: index 10 with parent 7, and 7 with parent 3, at level 2:
        /// node 10 gives nLevel 1, so it recurses with (7, 1); node 7 gives nLevel 0 and returns 3.
        /// Returns -1 when GetNode gives null for a node on the way.
        /// </summary>
        public int GetExpandDataNodeIndex(int nCurrentIndex, int nLevel)
        {
            if (nLevel == 0) return nCurrentIndex;
            NodeVO node = IVIZZARD.GetNode(vizcore, nCurrentIndex);
            if (node == null) return -1;
            nLevel--;
            if (nLevel == 0)
            {
                return node.ParentIndex;
            }
            return GetExpandDataNodeIndex(node.ParentIndex, nLevel);
        }

        /// <summary>
        /// Keeps the list by reference and rebuilds the grid columns at once; SetExpandColumnData
        /// later uses the same list.
        /// </summary>
        public void SetExpandColumnList(List<ClashExpandDataVO> list)
        {
            listExpandColumnData = list;
            InitExpandColumn();
        }

        public void InitExpandColumn()
        {
            // Walks backwards so RemoveAt does not shift columns not yet visited; only columns
            // whose Tag is a ClashExpandDataVO are removed, so the fixed columns stay.
            for (int i = gvClashTestResult.Columns.Count - 1; i >= 0; i--)
            {
                GridColumn gc = gvClashTestResult.Columns[i];
                ClashExpandDataVO vo = gc.Tag as ClashExpandDataVO;
                if (vo == null) continue;
                gvClashTestResult.Columns.RemoveAt(i);
            }

            for (int i = 0; i < listExpandColumnData.Count; i++)
            {
                ClashExpandDataVO vo = listExpandColumnData[i];
                // Each column's field name is the definition's DisplayText and it is placed after
                // all existing columns.
                GridColumn gc = gvClashTestResult.Columns.AddField(vo.DisplayText);
                gc.VisibleIndex = gvClashTestResult.Columns.Count;
                gc.Visible = vo.Visible;

                // Unknown data types fall back to a string column, matching the fallback in
                // CustomUnboundColumnData.
                if (vo.DataType == ExpandDataType.String) gc.UnboundType = DevExpress.Data.UnboundColumnType.String;
                else if (vo.DataType == ExpandDataType.Integer) gc.UnboundType = DevExpress.Data.UnboundColumnType.Integer;
                else if (vo.DataType == ExpandDataType.Decimal) gc.UnboundType = DevExpress.Data.UnboundColumnType.Decimal;
                else if (vo.DataType == ExpandDataType.DateTime) gc.UnboundType = DevExpress.Data.UnboundColumnType.DateTime;
                else if (vo.DataType == ExpandDataType.Boolean) gc.UnboundType = DevExpress.Data.UnboundColumnType.Boolean;
                else gc.UnboundType = DevExpress.Data.UnboundColumnType.String;
                // The Tag links the column back to its definition; both InitExpandColumn and
                // CustomUnboundColumnData identify expand columns by it.
                gc.Tag = vo;
                gc.OptionsColumn.AllowEdit = false;
                gc.AppearanceCell.BackColor = System.Drawing.Color.LemonChiffon;
                gc.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            }
        }

        /// <summary>
        /// Supplies the value of an expand column cell from the row's ExpandProperty, converting
        /// the stored string to the column's data type; columns without a definition tag, rows that
        /// are not ClashResultVO, and rows whose ExpandProperty is still null get no value.
        /// </summary>
        private void gvClashTestResult_CustomUnboundColumnData(object sender, CustomColumnDataEventArgs e)
        {
            DevExpress.XtraGrid.Views.Grid.GridView view = sender as DevExpress.XtraGrid.Views.Grid.GridView;

            ClashExpandDataVO vo = e.Column.Tag as ClashExpandDataVO;
            if (vo == null) return;

            ClashResultVO rvo = e.Row as ClashResultVO;
            if (rvo == null) return;

            if (rvo.ExpandProperty == null) return;

            if (rvo.ExpandProperty.ContainsKey(vo.DisplayText))
            {
                if (vo.DataType == ExpandDataType.String)
                {
                    try
                    {
                        e.Value = rvo.ExpandProperty[vo.DisplayText];
                    }
                    catch (Exception ex)
                    {
                    }
                }
                else if (vo.DataType == ExpandDataType.Integer)
                {
                    // A string that fails to convert leaves e.Value as it was, so that one cell
                    // stays without a typed value and the grid keeps drawing.
                    try
                    {
                        e.Value = Convert.ToInt32(rvo.ExpandProperty[vo.DisplayText]);
                    }
                    catch (Exception ex)
                    {
                    }
                }
                else if (vo.DataType == ExpandDataType.Decimal)
                {
                    try
                    {
                        e.Value = Convert.ToDecimal(rvo.ExpandProperty[vo.DisplayText]);
                    }
                    catch (Exception ex)
                    {
                    }
                }
                else if (vo.DataType == ExpandDataType.DateTime)
                {
                    try
                    {
                        e.Value = Convert.ToDateTime(rvo.ExpandProperty[vo.DisplayText]);
                    }
                    catch (Exception ex)
                    {
                    }
                }
                else if (vo.DataType == ExpandDataType.Boolean)
                {
                    try
                    {
                        e.Value = Convert.ToBoolean(rvo.ExpandProperty[vo.DisplayText]);
                    }
                    catch (Exception ex)
                    {
                    }
                }
                else
                {
                    try
                    {
                        e.Value = rvo.ExpandProperty[vo.DisplayText];
                    }
                    catch (Exception ex)
                    {
                    }
                }
            }
        }

        /// <summary>
        /// 사용 중인 모든 리소스를 정리합니다.
        /// </summary>
        /// <param name="disposing">관리되는 리소스를 삭제해야 하면 true이고, 그렇지 않으면 false입니다.</param>
        protected override void Dispose(bool disposing)
        {
            // The components container is disposed only on an explicit dispose; the base class
            // then releases the control itself.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
