/*
 * Shows clash test results in a read-only DevExpress grid and drives a 3D control through the
 * static IVIZZARD calls, passing the stored vizcore each time. The host binds a list of
 * ClashResultVO with InitClashResultPartCtrl or SetData, and the grid reads that same list.
 * Focusing or double-clicking a row shows that one result and places a yellow marker at its point.
 * A selection change shows every selected result together, but only for the DAView product type. A
 * context menu, filled in at opening time from the row under the cursor, offers view modes,
 * model-tree selection, deletion, four snapshot slots and comments; changes go to both the row
 * objects and the 3D control, and events tell the host.
 */
using System;
using System.Collections.Generic;
using PeldaNo;
using Jalrirel.VIZZARD.Interface;
using Jalrirel.VIZZARD.Util;
using System.IO;
using Jalrirel.VIZZARD.Dialogs;
using DevExpress.XtraGrid.Columns;

namespace Jalrirel.VIZZARD.Controls
{
    /// <summary>
    /// 간섭조건 상세 정보
    /// </summary>
    public class ClashResultPartCtrl : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Stays null until InitClashResultPartCtrl stores the host's 3D control here. SetData and
        /// Clear never assign it, so binding data through SetData alone leaves every 3D call in
        /// this class without a control.
        /// </summary>
        public AxVIZCore3DLib.AxVIZCore3D vizcore = null;
        /// <summary>
        /// This is the same instance the grid is bound to. Rows come from it, and changes show
        /// after a refresh.
        /// </summary>
        public List<ClashResultVO> listPart = new List<ClashResultVO>();
        /// <summary>
        /// This is the row under the mouse when the context menu last opened, or null when no data
        /// row was hit.
        /// </summary>
        public ClashResultVO ContextselectResult = null;
        /// <summary>
        /// 간섭부품 결과 Row selected 시 발생
        /// </summary>
        public event Action OnClashTestResultChange;
        /// <summary>
        /// 현재 간섭리스트에 대한 정보 삭제 시 발생
        /// 인자1 : 삭제된 간섭 결과 ID
        /// </summary>
        public event Action<int> OnClashTestResultDelete;
        /// <summary>
        /// Raised with true each time this control switches the 3D view into result view mode.
        /// </summary>
        public event Action<bool> OnClashTestResultViewModeChange;
        /// <summary>
        /// Raised at the end of a delete run, after every deleted item has been reported.
        /// </summary>
        public event Action OnCloseClashResultPartList;

        /// <summary>
        /// Designer container that owns the context menu strip; Dispose releases it together with
        /// the menu.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Attached to the grid as its ContextMenuStrip, so a right-click anywhere on the grid
        /// raises its Opening handler, which decides what is shown or cancels the menu.
        /// </summary>
        private System.Windows.Forms.ContextMenuStrip cmClashTestResult;
        private System.Windows.Forms.ToolStripMenuItem cmViewTotal;
        private System.Windows.Forms.ToolStripMenuItem cmViewPartial;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripMenuItem cmSelect1;
        private System.Windows.Forms.ToolStripMenuItem cmSelect2;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        /// <summary>
        /// Deletes every selected grid row through DeleteSelect, not the row under the cursor. The
        /// Opening handler shows it when the grid has a selection or when a data row was hit.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem tmDelete;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        /// <summary>
        /// The four snapshot add/delete pairs map image slots 1 to 4 to engine image indexes 0 to
        /// 3, and each pair writes its own SnapshotPath field.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem cmSnap1Add;
        private System.Windows.Forms.ToolStripMenuItem cmSnap1Delete;
        private System.Windows.Forms.ToolStripMenuItem cmSnap2Add;
        private System.Windows.Forms.ToolStripMenuItem cmSnap2Delete;
        private System.Windows.Forms.ToolStripMenuItem cmSnap3Add;
        private System.Windows.Forms.ToolStripMenuItem cmSnap3Delete;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        /// <summary>
        /// The two comment items are never hidden by the Opening handler, and both act on the whole
        /// grid selection.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem cmEditComment;
        private System.Windows.Forms.ToolStripMenuItem cmDeleteComment;
        /// <summary>
        /// Fills this control and shows gvClashTestResult as its main view; the context menu
        /// belongs to it.
        /// </summary>
        private DevExpress.XtraGrid.GridControl gcClashTestResult;
        /// <summary>
        /// Read-only and multi-select, so row focus and row selection are separate. Focus drives
        /// the single-result display, and selection drives deletion, comments and the multi-result
        /// display.
        /// </summary>
        private DevExpress.XtraGrid.Views.Grid.GridView gvClashTestResult;
        private DevExpress.XtraGrid.Columns.GridColumn gcClashTestResultItem1;
        private DevExpress.XtraGrid.Columns.GridColumn gcClashTestResultItem2;
        private DevExpress.XtraGrid.Columns.GridColumn gcClashTestResultStatus;
        private DevExpress.XtraGrid.Columns.GridColumn gcClashTestResultType;
        private DevExpress.XtraGrid.Columns.GridColumn gcClashTestResultDistance;
        private DevExpress.XtraGrid.Columns.GridColumn gcClashTestResultPosX;
        private DevExpress.XtraGrid.Columns.GridColumn gcClashTestResultPosY;
        private DevExpress.XtraGrid.Columns.GridColumn gcClashTestResultPosZ;
        /// <summary>
        /// The four image columns show the IsSnapshot flags through a check editor. A click on a
        /// checked cell opens the stored image in the viewer.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn gcClashTestResultIsSnapshot1;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn gcClashTestResultIsSnapshot2;
        private DevExpress.XtraGrid.Columns.GridColumn gcClashTestResultIsSnapshot3;
        /// <summary>
        /// Zooming picture editor used only by the image columns of gvClashTestResultPart, which
        /// bind Snapshot1 to Snapshot3.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEditSnapshot;
        private DevExpress.XtraGrid.Columns.GridColumn gcClashTestResultComment;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEditComment;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoExEdit repositoryItemMemoExEdit1;
        /// <summary>
        /// Second view registered on the same grid, with columns bound to raw ResultFlag,
        /// ResultType, strX to strZ and the Snapshot fields. No handler in this class is attached
        /// to it.
        /// </summary>
        private DevExpress.XtraGrid.Views.Grid.GridView gvClashTestResultPart;
        /// <summary>
        /// gridColumn2 to gridColumn14 are the columns of gvClashTestResultPart only; none of them
        /// is read or changed after InitializeComponent.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn8;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn9;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn10;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn11;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn12;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn13;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn14;
        private System.Windows.Forms.ToolStripMenuItem cmSnap4Add;
        private System.Windows.Forms.ToolStripMenuItem cmSnap4Delete;
        /// <summary>
        /// Shown at visible index 11 by the designer and moved to 14 when the frame columns are
        /// shown.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn gcClashTestResultIsSnapshot4;
        /// <summary>
        /// Bound to IsExceptItem and given no visible index, so it never appears as a grid column.
        /// It exists so SetGridFilterInfo can filter rows on it.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn gcClashTestResultExcept;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;
        /// <summary>
        /// The three frame columns bind strFrameX, strFrameY and strFrameZ, have no visible index
        /// in the designer, and only become visible through InitClashResultPartCtrl.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn gcClashTestResultFrameX;
        private DevExpress.XtraGrid.Columns.GridColumn gcClashTestResultFrameY;
        private DevExpress.XtraGrid.Columns.GridColumn gcClashTestResultFrameZ;

        /// <summary>
        /// This overwrites the designer captions with localized text, so it must run after
        /// construction.
        /// </summary>
        public void SetLanguage()
        {
            // Menu captions use CM keys in menu order, and the Korean trailing note on each line
            // matches the designer caption it replaces.
            cmViewTotal.Text = ResourceManager.GetResource("CM0044");//전체보기
            cmViewPartial.Text = ResourceManager.GetResource("CM0045");//확대보기
            cmSelect1.Text = ResourceManager.GetResource("CM0046");//모델트리 항목1
            cmSelect2.Text = ResourceManager.GetResource("CM0047");//모델트리 항목2
            tmDelete.Text = ResourceManager.GetResource("CM0048");//삭제
            cmSnap1Add.Text = ResourceManager.GetResource("CM0049");//이미지1 추가
            cmSnap1Delete.Text = ResourceManager.GetResource("CM0050");//이미지1 삭제
            cmSnap2Add.Text = ResourceManager.GetResource("CM0051");//이미지2 추가
            cmSnap2Delete.Text = ResourceManager.GetResource("CM0052");//이미지2 삭제
            cmSnap3Add.Text = ResourceManager.GetResource("CM0053");//이미지3 추가
            cmSnap3Delete.Text = ResourceManager.GetResource("CM0054");//이미지3 삭제
            cmSnap4Add.Text = ResourceManager.GetResource("CM0055");//이미지4 추가
            cmSnap4Delete.Text = ResourceManager.GetResource("CM0056");//이미지4 삭제
            cmEditComment.Text = ResourceManager.GetResource("CM0057");//비고 보기/수정
            cmDeleteComment.Text = ResourceManager.GetResource("CM0058");//비고 삭제

            // Column captions use CON keys. The frame captions are set even while those columns
            // are hidden, so they are already localized when InitClashResultPartCtrl shows them.
            gcClashTestResultItem1.Caption = ResourceManager.GetResource("CON0866");//항목1
            gcClashTestResultItem2.Caption = ResourceManager.GetResource("CON0867");//항목2
            gcClashTestResultStatus.Caption = ResourceManager.GetResource("CON0868");//상태
            gcClashTestResultType.Caption = ResourceManager.GetResource("CON0869");//타입
            gcClashTestResultDistance.Caption = ResourceManager.GetResource("CON0870");//거리
            gcClashTestResultPosX.Caption = ResourceManager.GetResource("CON0871");//POS-X
            gcClashTestResultPosY.Caption = ResourceManager.GetResource("CON0872");//POS-Y
            gcClashTestResultPosZ.Caption = ResourceManager.GetResource("CON0873");//POS-Z
            gcClashTestResultFrameX.Caption = ResourceManager.GetResource("CON1538");//FrameX
            gcClashTestResultFrameY.Caption = ResourceManager.GetResource("CON1539");//FrameY
            gcClashTestResultFrameZ.Caption = ResourceManager.GetResource("CON1540");//FrameZ
            gcClashTestResultIsSnapshot1.Caption = ResourceManager.GetResource("CON0874");//이미지1
            gcClashTestResultIsSnapshot2.Caption = ResourceManager.GetResource("CON0875");//이미지2
            gcClashTestResultIsSnapshot3.Caption = ResourceManager.GetResource("CON0876");//이미지3
            gcClashTestResultIsSnapshot4.Caption = ResourceManager.GetResource("CON0877");//이미지4
            gcClashTestResultComment.Caption = ResourceManager.GetResource("CON0878");//비고
            // The except column has no visible index, so this caption shows only where the column
            // is named outside the header row, such as the always-shown filter panel after
            // SetGridFilterInfo filters on it.
            gcClashTestResultExcept.Caption = ResourceManager.GetResource("CON1350"); // 제외
        }
        /// <summary>
        /// Only builds the designer layout. Until InitClashResultPartCtrl runs there is no 3D
        /// control and no data, and captions stay in the designer's language until SetLanguage is
        /// called.
        /// </summary>
        public ClashResultPartCtrl()
        {
            InitializeComponent();
        }
        /// <summary>
        /// 초기화 함수
        /// </summary>
        /// <param name="ctrl">3D Control</param>
        /// <param name="list">간섭리스트</param>
        public void InitClashResultPartCtrl(AxVIZCore3DLib.AxVIZCore3D ctrl, List<ClashResultVO> list)
        {
            // Both the control and the list are kept by reference. Every IVIZZARD call here needs
            // vizcore, so this must run before any grid or menu event reaches the 3D view.
            vizcore = ctrl;
            // Replacing listPart does not rebind the grid by itself; the DataSource assignment at
            // the end of this method does that.
            listPart = list;

            // Column layout is decided from the first row only, so a list is expected to be all
            // frame-located or none. An empty list leaves the columns as they are.
            if (list.Count != 0)
            {
                // Example: for a frame-located first row the grid ends with 16 visible columns at
                // indexes 0 to 15. For any other first row the designer's 13 columns at indexes 0
                // to 12 remain.
                if (list[0].IsFrameLocation == true)
                {
                    // The designer leaves the frame columns hidden. This block runs only the first
                    // time they are shown, so later calls keep whatever column order the grid has
                    // by then. Once shown, this method never hides them again.
                    if (gcClashTestResultFrameX.Visible == false && gcClashTestResultFrameY.Visible == false && gcClashTestResultFrameZ.Visible == false)
                    {
                        // All three flags are tested together above, so a layout where only some
                        // frame columns were made visible elsewhere is left untouched here.
                        gcClashTestResultFrameX.Visible = true;
                        gcClashTestResultFrameY.Visible = true;
                        gcClashTestResultFrameZ.Visible = true;
                        // Explicit indexes place the frame columns right after the position
                        // columns. The except column gets no index and stays hidden, but it can
                        // still be filtered.
                        gcClashTestResultItem1.VisibleIndex = 0;
                        gcClashTestResultItem2.VisibleIndex = 1;
                        gcClashTestResultStatus.VisibleIndex = 2;
                        gcClashTestResultType.VisibleIndex = 3;
                        gcClashTestResultDistance.VisibleIndex = 4;
                        gcClashTestResultPosX.VisibleIndex = 5;
                        gcClashTestResultPosY.VisibleIndex = 6;
                        gcClashTestResultPosZ.VisibleIndex = 7;
                        gcClashTestResultFrameX.VisibleIndex = 8;
                        gcClashTestResultFrameY.VisibleIndex = 9;
                        gcClashTestResultFrameZ.VisibleIndex = 10;
                        // The image columns move from the designer's indexes 8 to 11 up to 11 to
                        // 14, and the comment column moves from 12 to 15.
                        gcClashTestResultIsSnapshot1.VisibleIndex = 11;
                        gcClashTestResultIsSnapshot2.VisibleIndex = 12;
                        gcClashTestResultIsSnapshot3.VisibleIndex = 13;
                        gcClashTestResultIsSnapshot4.VisibleIndex = 14;
                        gcClashTestResultComment.VisibleIndex = 15;
                    }
                }
                else
                {
                    // Frame columns stay hidden in this branch; only the position cells get right
                    // alignment.
                    gcClashTestResultPosX.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
                    // The designer already gives these three columns Far alignment, so each call
                    // with non-frame data sets the same value again.
                    gcClashTestResultPosY.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
                    gcClashTestResultPosZ.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
                }
            }

            // The data source is bound after the column layout is settled, so the rows appear in
            // the final layout.
            gcClashTestResult.DataSource = listPart;
        }

        /// <summary>
        /// 항목 정보를 초기 상태로 지운다.
        /// </summary>
        public void Clear()
        {
            // Only the grid is unbound. listPart still holds the previous list until the next
            // SetData or initialisation.
            gcClashTestResult.DataSource = null;
            // With no data source the row count is 0. The context menu then finds no data row and
            // cancels, and the selection-based handlers have nothing to read.
            gcClashTestResult.RefreshDataSource();
        }
        /// <summary>
        /// 간섭 리스트 정보 갱신
        /// </summary>
        /// <param name="list"></param>
        public void SetData(List<ClashResultVO> list)
        {
            // RefreshDataSource makes the grid re-read the list even when the same instance is
            // passed again.
            listPart = list;
            // SetData does not run the frame-column layout from InitClashResultPartCtrl, so the
            // frame columns keep whatever visibility they already had.
            gcClashTestResult.DataSource = listPart;
            gcClashTestResult.RefreshDataSource();
        }
        /// <summary>
        /// 검증 유형 및 제외필터에 대한 필터링
        /// </summary>
        /// <param name="strFilterResultType"></param>
        /// <param name="strFilterExcept"></param>
        public void SetGridFilterInfo(string strFilterResultType, string strFilterExcept)
        {
            // Filters are applied to the type and except columns. The except column is hidden but
            // still filters rows.
            gcClashTestResultType.FilterInfo = new ColumnFilterInfo(strFilterResultType);
            // Each argument is a filter criteria string. Building a new ColumnFilterInfo replaces
            // the current filter on that column.
            gcClashTestResultExcept.FilterInfo = new ColumnFilterInfo(strFilterExcept);

            // Refreshing makes the grid apply both new filters to the bound list.
            gcClashTestResult.RefreshDataSource();
        }
        /// <summary>
        /// 마커 활성화/비활성화
        /// </summary>
        /// <param name="bResult"></param>
        public void SetClashPointInfo(bool bResult)
        {
            // Any failure from the 3D call is swallowed, so the marker is simply left as it was.
            try
            {
                // The marker call takes 1 or 0 for on or off, not a bool.
                int Result = 0;
                // Example: bResult true gives 1 and false gives 0; no other value is passed.
                if (bResult == true) Result = 1;
                // Only the first selected row gets a marker, even when several rows are selected.
                if (gvClashTestResult.GetSelectedRows().Length != 0)
                {
                    // A selected handle that is not a data row, such as a group row, gives null
                    // here, and the method returns without touching the marker.
                    ClashResultVO clash = gvClashTestResult.GetRow(gvClashTestResult.GetSelectedRows()[0]) as ClashResultVO;
                    if (clash == null) return;

                    // Colour channels are scaled from 0–255 to 0–1. Yellow gives A=1, R=1, G=1 and
                    // B=0. The radius is fixed at 10.
                    System.Drawing.Color color = System.Drawing.Color.Yellow;
                    // After the position come the radius 10, a literal 1 that all three marker
                    // methods pass unchanged, the four colour channels in A, R, G, B order, and
                    // the row's shape type.
                    IVIZZARD.SetClashTestResultPointInfo(vizcore, Result, clash.PointX, clash.PointY, clash.PointZ, 10f, 1, Convert.ToSingle(color.A) / 255.0f,
                       Convert.ToSingle(color.R) / 255.0f, Convert.ToSingle(color.G) / 255.0f, Convert.ToSingle(color.B) / 255.0f, clash.ShapeType);
                    
                }
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// 마커 활성화/비활성화
        /// </summary>
        /// <param name="fHotPointX"></param>
        /// <param name="fHotPointY"></param>
        /// <param name="fHotPointZ"></param>
        /// <param name="color"></param>
        /// <param name="ShapeType"></param>
        /// <param name="fRadius"></param>
        public void SetClashPointInfo(float fHotPointX, float fHotPointY, float fHotPointZ, System.Drawing.Color color, int ShapeType, float fRadius = 10f)
        {
            // Unlike the bool overload this one needs no grid selection. The focus-change and
            // double-click handlers call it with the row's point, yellow and the row's shape type.
            try
            {
                // On or off comes from the global FrmMain.bClashPoint, not from the caller. The
                // caller supplies only the position, colour, shape and radius.
                bool bResult = FrmMain.bClashPoint;
                // Example: with FrmMain.bClashPoint false this still calls the engine, passing 0
                // for the row just shown instead of skipping the call.
                int Result = 0;
                if (bResult == true) Result = 1;

                // No caller in this class passes a radius, so every marker drawn through this
                // overload uses the default of 10, the same size as the bool overload.
                IVIZZARD.SetClashTestResultPointInfo(vizcore, Result, fHotPointX, fHotPointY, fHotPointZ, fRadius, 1, Convert.ToSingle(color.A) / 255.0f,
                    Convert.ToSingle(color.R) / 255.0f, Convert.ToSingle(color.G) / 255.0f, Convert.ToSingle(color.B) / 255.0f, ShapeType);
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// 마커 활성화/비활성화
        /// </summary>
        /// <param name="nTaskID"></param>
        /// <param name="nSubID"></param>
        /// <param name="strResultIds"></param>
        /// <param name="nPointCount"></param>
        /// <param name="color"></param>
        /// <param name="fRadius"></param>
        public void SetClashPointsInfo(int nTaskID, int nSubID, string strResultIds, int nPointCount, System.Drawing.Color color, float fRadius = 10f)
        {
            try
            {
                // Same on/off source as the single-point overload. nPointCount must equal the
                // number of '§'-separated IDs in strResultIds.
                bool bResult = FrmMain.bClashPoint;
                // The 1 or 0 is turned back into a bool below, because this multi-point call takes
                // a bool where the single-point call takes an int.
                int Result = 0;
                if (bResult == true) Result = 1;

                // Points are named by task ID, sub ID and the '§'-joined result IDs rather than by
                // coordinates, and no shape type is passed.
                IVIZZARD.SetClashTestResultPointsInfo(vizcore, nTaskID, nSubID, strResultIds, nPointCount, Result == 0 ? false : true, fRadius, 1, Convert.ToSingle(color.A) / 255.0f,
                    Convert.ToSingle(color.R) / 255.0f, Convert.ToSingle(color.G) / 255.0f, Convert.ToSingle(color.B) / 255.0f);
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// 간섭리스트 항목 아이템 삭제
        /// </summary>
        private void DeleteSelect()
        {
            // Rows are captured as objects before anything is deleted. Handlers of
            // OnClashTestResultDelete may change the bound list, which would shift the handles
            // still to be read, so handles are not used once deleting starts.
            List<ClashResultVO> listDel = new List<ClashResultVO>();
            
            // Example: with three selected rows listDel holds three row objects, in the order
            // GetSelectedRows returns their handles.
            for (int i = 0; i < gvClashTestResult.GetSelectedRows().Length; i++)
            {
                // GetSelectedRows is read again on every pass; the selection cannot change here,
                // because nothing is deleted until the next loop.
                ClashResultVO vo = gvClashTestResult.GetRow(gvClashTestResult.GetSelectedRows()[i]) as ClashResultVO;
                listDel.Add(vo);
            }
            // Each entry is deleted in the 3D control before the event reports its ResultID, so
            // listeners can rely on the engine-side item already being gone.
            for (int i = listDel.Count - 1; i >= 0; i--)
            {
                // The list is walked from its end, so removing the current entry never shifts the
                // entries still to visit. With three entries, indexes 2, 1 and 0 are handled in
                // that order.
                ClashResultVO delvo = listDel[i];
                // The argument order here is task, result, then translation ID.
                // ShowClashTestResultItem and the image calls take the translation ID before the
                // result ID instead.
                IVIZZARD.DeleteClashTestResultItem(vizcore, delvo.TaskID, delvo.ResultID, delvo.TranslationID);
                // Each handled entry is removed, so listDel is empty once the loop finishes.
                listDel.Remove(delvo);
                if (OnClashTestResultDelete != null)
                    this.OnClashTestResultDelete(delvo.ResultID);
            }

            // Every entry was removed above, so this test holds after each completed run,
            // including a run with no selection at all, and the close event is raised each time.
            if(listDel.Count == 0)
            {
                if (OnCloseClashResultPartList != null)
                    this.OnCloseClashResultPartList();
            }
            // The grid is refreshed last so rows that listeners dropped from the bound list
            // disappear from view.
            gcClashTestResult.RefreshDataSource();
        }
        /// <summary>
        /// 간섭항목 row 번호 출력
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gvClashTestResult_CustomDrawRowIndicator(object sender, DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventArgs e)
        {
            // The handler is attached only to gvClashTestResult, so this cast always receives that
            // view.
            DevExpress.XtraGrid.Views.Grid.GridView view = (DevExpress.XtraGrid.Views.Grid.GridView)sender;
            // Negative handles are group and filter rows and get no number. Numbering follows the
            // visible order, so the third row after sorting or filtering shows "3".
            if (e.RowHandle >= 0)
            {
                ClashResultVO dec = view.GetRow(e.RowHandle) as ClashResultVO;
                // A null row keeps the default indicator drawing, with no number.
                if (dec == null) return ;
                // IndicatorWidth is 80 in the designer, which leaves room for multi-digit numbers.
                // Example: a row at visible index 0 shows "1".
                e.Info.DisplayText = (gvClashTestResult.GetVisibleIndex(e.RowHandle) + 1).ToString();
                e.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            }
        }

        /// <summary>
        /// 간섭상세정보 row 변경 이벤트
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gvClashTestResult_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            // Rendering is suspended while the view mode, item and marker are changed, so the 3D
            // view redraws once at the end.
            ClashResultVO vo = (ClashResultVO)gvClashTestResult.GetRow(e.FocusedRowHandle);
            // The handle is logged before the null test, so negative handles, such as when focus
            // moves to a group row, are logged too.
            DebugManager.Show("gridView1_FocusedRowChanged : " + e.FocusedRowHandle.ToString());
            // Returning here leaves rendering as it was, because EnableRender(false) has not run
            // yet.
            if (vo == null) return;
            IVIZZARD.EnableRender(vizcore, false);
            // Result view mode is switched on before the item is shown, and the host learns of it
            // through OnClashTestResultViewModeChange.
            IVIZZARD.SetClashTestResultViewMode(vizcore, true);
            if (OnClashTestResultViewModeChange != null)
                this.OnClashTestResultViewModeChange(true);
            // The display type comes from FrmMain.ClashViewType. The context menu's view items
            // pass 0 or 1 directly and do not change it, so the next focus change goes back to the
            // global type.
            IVIZZARD.ShowClashTestResultItem(vizcore, vo.TaskID, vo.TranslationID, vo.ResultID, FrmMain.ClashViewType, false);
            System.Drawing.Color color = System.Drawing.Color.Yellow;

            // Whether the marker is on is decided inside SetClashPointInfo by FrmMain.bClashPoint;
            // this row supplies only its point and shape type.
            SetClashPointInfo(vo.PointX, vo.PointY, vo.PointZ, color, vo.ShapeType);

            IVIZZARD.EnableRender(vizcore, true);
            // The host is told only after rendering is back on. SetClashViewMulti raises the same
            // event while rendering is still off.
            if (OnClashTestResultChange != null)
                this.OnClashTestResultChange();
        }

        /// <summary>
        /// 간섭 이미지 row 선택 이벤트
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gvClashTestResult_RowCellClick(object sender, DevExpress.XtraGrid.Views.Grid.RowCellClickEventArgs e)
        {
            // Rows are read-only, so a click only opens the viewer. It opens only for an image
            // column whose flag is set.
            if (e.RowHandle < 0) return;
            ClashResultVO vo = (ClashResultVO)gvClashTestResult.GetRow(e.RowHandle);
            // The hard cast above assumes every data row is a ClashResultVO, as the bound list
            // holds; a null row ends the handler.
            if (vo == null) return;

            // The column's FieldName picks the slot, and each IsSnapshot flag pairs with the
            // SnapshotPath of the same number, from 1 to 4.
            if (e.Column.FieldName == "IsSnapshot1" && vo.IsSnapshot1 == true)
            {
                // The viewer receives only the stored path as its second argument. ShowDialog
                // blocks the grid until the viewer closes.
                FrmImageViewer frm = new FrmImageViewer(null, vo.SnapshotPath1);
                frm.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
                frm.ShowDialog();
            }
            else if (e.Column.FieldName == "IsSnapshot2" && vo.IsSnapshot2 == true)
            {
                // Same as slot 1, opening SnapshotPath2.
                FrmImageViewer frm = new FrmImageViewer(null, vo.SnapshotPath2);
                frm.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
                frm.ShowDialog();
            }
            else if (e.Column.FieldName == "IsSnapshot3" && vo.IsSnapshot3 == true)
            {
                // Same as slot 1, opening SnapshotPath3.
                FrmImageViewer frm = new FrmImageViewer(null, vo.SnapshotPath3);
                frm.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
                frm.ShowDialog();
            }
            else if (e.Column.FieldName == "IsSnapshot4" && vo.IsSnapshot4 == true)
            {
                // Same as slot 1, opening SnapshotPath4.
                FrmImageViewer frm = new FrmImageViewer(null, vo.SnapshotPath4);
                frm.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
                frm.ShowDialog();
            }
            
        }

        /// <summary>
        /// Context 메뉴
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cmClashTestResult_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {

            // Reset first, so a menu opened over a header or empty area cannot act on the row from
            // a previous opening.
            ContextselectResult = null;
            // The hit test uses the current mouse position converted into grid coordinates,
            // because Opening carries no location.
            DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo Hit = gvClashTestResult.CalcHitInfo(gcClashTestResult.PointToClient(System.Windows.Forms.Control.MousePosition));

            // Without hit information no row can be resolved, so the menu is cancelled and
            // ContextselectResult stays null.
            if (Hit == null)
            {
                e.Cancel = true;
                return;
            }

            // Opening is cancelled over anything that is not a data row, and when the grid has no
            // rows.
            if (!Hit.InRow)
            {
                e.Cancel = true;
                return;
            }
            
            if (gvClashTestResult.RowCount == 0)
            {
                e.Cancel = true;
                return;
            }

            // A hit on a group row gives a handle whose GetRow result is null. The row-dependent
            // items then stay hidden, and delete appears only if the grid has a selection.
            int row = Hit.RowHandle;
            ContextselectResult = gvClashTestResult.GetRow(row) as ClashResultVO;
            
                // Every row-dependent item is hidden first, then shown again according to the row
                // under the cursor. The view, select and snapshot handlers read
                // ContextselectResult without a null check, so they rely on staying hidden when no
                // row was hit.
                cmViewTotal.Visible = false;
                cmViewPartial.Visible = false;
                cmSelect1.Visible = false;
                cmSelect2.Visible = false;
                tmDelete.Visible = false;
                cmSnap1Add.Visible = false;
                cmSnap1Delete.Visible = false;
                cmSnap2Add.Visible = false;
                cmSnap2Delete.Visible = false;
                cmSnap3Add.Visible = false;
                cmSnap3Delete.Visible = false;
                cmSnap4Add.Visible = false;
                cmSnap4Delete.Visible = false;

                // Delete depends on the grid selection, not on the row under the cursor, because
                // DeleteSelect acts on the selection.
                if (gvClashTestResult.GetSelectedRows().Length != 0)
                    tmDelete.Visible = true;

                if (ContextselectResult != null)
                {

                    // Visibility is set here; the view-type test below only changes Enabled.
                    cmViewTotal.Visible = true;
                    cmViewPartial.Visible = true;
                    cmSelect1.Visible = true;
                    cmSelect2.Visible = true;
                    tmDelete.Visible = true;
                    // The view-all handler always passes type 0 and the zoom handler passes type
                    // 1. The item that would repeat the current FrmMain.ClashViewType is disabled,
                    // and any other value enables both.
                    if (FrmMain.ClashViewType == 1)
                    {
                        cmViewTotal.Enabled = true;
                        cmViewPartial.Enabled = false;
                    }
                    else if (FrmMain.ClashViewType == 0)
                    {
                        cmViewTotal.Enabled = false;
                        cmViewPartial.Enabled = true;
                    }
                    else
                    {
                        cmViewTotal.Enabled = true;
                        cmViewPartial.Enabled = true;
                    }
                    
                    // Add is always offered, so adding to a slot that already has an image
                    // captures a new one over it. Delete appears only when the slot is flagged as
                    // filled.
                    cmSnap1Add.Visible = true;
                   
                        // Delete for slot 1 follows IsSnapshot1 on the row, so a slot without an
                        // image offers only add.
                        if (ContextselectResult.IsSnapshot1 == true)
                            cmSnap1Delete.Visible = true;
                   
                        cmSnap2Add.Visible = true;
                    
                        if (ContextselectResult.IsSnapshot2 == true)
                            cmSnap2Delete.Visible = true;
                    
                        cmSnap3Add.Visible = true;
                    if (ContextselectResult.IsSnapshot3 == true)
                            cmSnap3Delete.Visible = true;
                    
                        cmSnap4Add.Visible = true;
                    if (ContextselectResult.IsSnapshot4 == true)
                        cmSnap4Delete.Visible = true;

                        // Nothing in this handler hides the comment items, so when no data row is
                        // hit they keep the visibility they already had.
                        cmEditComment.Visible = true;
                        cmDeleteComment.Visible = true;
                }

            
        }
        /// <summary>
        /// 캡쳐 파일 존재 여부
        /// </summary>
        /// <param name="strPath"></param>
        /// <returns></returns>
        public bool IsFileExist(string strPath)
        {
            // A zero-length file counts as missing, and any IO error also returns false.
            try
            {
                // Example: an existing 0-byte file gives false, a 1-byte file gives true, and a
                // path that does not exist gives false.
                if (File.Exists(strPath))
                {
                    // Length is read through FileInfo after Exists. If the file is removed between
                    // the two steps, FileInfo throws and the catch returns false.
                    FileInfo file = new FileInfo(strPath);
                    if (file.Length == 0) return false;
                    return true;
                }
                return false;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// context 전체보기 클릭이벤트
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cmViewTotal_Click(object sender, EventArgs e)
        {
            // Switches to view type 0 for the row under the cursor. FrmMain.ClashViewType is not
            // changed and rendering is not suspended.
            IVIZZARD.SetClashTestResultViewMode(vizcore, true);
            // The host is told about result view mode before the item is shown, in the same order
            // as the focus-change handler.
            if (OnClashTestResultViewModeChange != null)
                this.OnClashTestResultViewModeChange(true);
            // Type 0 is passed directly and FrmMain.ClashViewType is not changed, so the Opening
            // handler's enabled states still follow the global type next time.
            IVIZZARD.ShowClashTestResultItem(vizcore,
                ContextselectResult.TaskID, ContextselectResult.TranslationID, ContextselectResult.ResultID, 0, false);
        }
        /// <summary>
        /// context 확대보기 클릭이벤트
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cmViewPartial_Click(object sender, EventArgs e)
        {
            // Switches to view type 1 for the row under the cursor. FrmMain.ClashViewType is not
            // changed.
            IVIZZARD.SetClashTestResultViewMode(vizcore, true);
            // Same sequence as view-all, with type 1 in place of 0.
            if (OnClashTestResultViewModeChange != null)
                this.OnClashTestResultViewModeChange(true);
            IVIZZARD.ShowClashTestResultItem(vizcore,
                ContextselectResult.TaskID, ContextselectResult.TranslationID, ContextselectResult.ResultID, 1, false);
        }

        /// <summary>
        /// context 항목1 클릭 이벤트
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cmSelect1_Click(object sender, EventArgs e)
        {
            // When item A is a part, its body index is looked up, and the body's parent node is
            // what gets selected. Otherwise NodeAId only proves the node exists, and the stored
            // NodeAIndex is selected.
            if (ContextselectResult.IsNodePartA == true)
            {
                // Parts are looked up with GetBodyIndex and other nodes with GetNodeIndex; either
                // lookup reports an unknown ID as -1.
                int nIndex = IVIZZARD.GetBodyIndex(vizcore, ContextselectResult.NodeAId);
                // An index of -1 means the node is not in the loaded model. The user is warned,
                // and the current selection is kept because DeselectAll has not run yet.
                if (nIndex == -1)
                {
                    System.Windows.Forms.MessageBox.Show(ResourceManager.GetResource("MSG0022", "항목1 : 존재하지 않는 개체입니다."), ResourceManager.GetResource("MSG0001", "알림"),
                        System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                    return;
                }
                IVIZZARD.DeselectAll(vizcore);
                // The body's node is read only to get its ParentIndex. If GetNode gives null, the
                // method returns after DeselectAll, leaving nothing selected.
                NodeVO vo = IVIZZARD.GetNode(vizcore, nIndex);
                if (vo == null) return;
                // Both true flags are passed by every SetSelected call in this class.
                IVIZZARD.SetSelected(vizcore, vo.ParentIndex, true, true);
            }
            else
            {
                if (IVIZZARD.GetNodeIndex(vizcore, ContextselectResult.NodeAId) == -1)
                {
                    System.Windows.Forms.MessageBox.Show(ResourceManager.GetResource("MSG0022", "항목1 : 존재하지 않는 개체입니다."), ResourceManager.GetResource("MSG0001", "알림"),
                        System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                    return;
                }

                IVIZZARD.DeselectAll(vizcore);
                // Selects by the NodeAIndex stored on the row, not by the index looked up above,
                // which only served as the existence test.
                IVIZZARD.SetSelected(vizcore, ContextselectResult.NodeAIndex, true, true);
            }
        }
        /// <summary>
        /// context 항목2 클릭 이벤트
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cmSelect2_Click(object sender, EventArgs e)
        {
            // Same rules as item A, applied to NodeBId and NodeBIndex.
            if (ContextselectResult.IsNodePartB == true)
            {
                // Item B warns with MSG0023 where item A uses MSG0022; the rest of the flow is the
                // same.
                int nIndex = IVIZZARD.GetBodyIndex(vizcore, ContextselectResult.NodeBId);
                if (nIndex == -1)
                {
                    System.Windows.Forms.MessageBox.Show(ResourceManager.GetResource("MSG0023", "항목2 : 존재하지 않는 개체입니다."), ResourceManager.GetResource("MSG0001", "알림"),
                        System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                    return;
                }
                IVIZZARD.DeselectAll(vizcore);
                // As for item A, a null node here returns after DeselectAll and leaves the model
                // with nothing selected.
                NodeVO vo = IVIZZARD.GetNode(vizcore, nIndex);
                if (vo == null) return;
                IVIZZARD.SetSelected(vizcore, vo.ParentIndex, true, true);
            }
            else
            {
                if (IVIZZARD.GetNodeIndex(vizcore, ContextselectResult.NodeBId) == -1)
                {
                    System.Windows.Forms.MessageBox.Show(ResourceManager.GetResource("MSG0023", "항목2 : 존재하지 않는 개체입니다."), ResourceManager.GetResource("MSG0001", "알림"),
                        System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                    return;
                }

                IVIZZARD.DeselectAll(vizcore);
                // Selects by the NodeBIndex stored on the row.
                IVIZZARD.SetSelected(vizcore, ContextselectResult.NodeBIndex, true, true);
            }
        }
        /// <summary>
        /// context 삭제 클릭 이벤트
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tmDelete_Click(object sender, EventArgs e)
        {
            // Deletes the whole grid selection; the row under the cursor is not used.
            DeleteSelect();
        }

        /// <summary>
        /// context 현재 이미지1 추가 클릭이벤트
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cmSnap1Add_Click(object sender, EventArgs e)
        {
            // Set on this control, so the wait cursor shows over the grid while the capture runs.
            Cursor = System.Windows.Forms.Cursors.WaitCursor;

            try
            {
                // The snapshot is rendered into an offscreen buffer sized by the clash test
                // options, with rendering enabled so the capture has content. Slot index 0 here
                // matches the index used by the delete handler for image 1.
                IVIZZARD.SetOpenGLMemBufferMode(vizcore, Configuration.ClashTestOption.SnapShotWidth, Configuration.ClashTestOption.SnapShotHeight);
                IVIZZARD.EnableRender(vizcore, true);
                // The returned string replaces SnapshotPath1. The PART image type and the trailing
                // 100 are the same in all four add handlers; only the slot index changes.
                ContextselectResult.SnapshotPath1 = IVIZZARD.GetClashTestCurrentResultItemImageBuffer(vizcore, ContextselectResult.TaskID, ContextselectResult.TranslationID,
                    ContextselectResult.ResultID, 0, Convert.ToInt32(CLASHRESULT_IMAGETYPE.PART), 100);
                IVIZZARD.ReleaseOpenGLMemBufferMode(vizcore, true);

            }
            catch (Exception)
            {

            }
            // The cursor is restored after the catch, so a failed capture still returns the normal
            // cursor. The refresh redraws the image flag for the slot.
            Cursor = System.Windows.Forms.Cursors.Default;
            gvClashTestResult.RefreshData();
        }
        /// <summary>
        /// context 이미지1 삭제 클릭이벤트
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cmSnap1Delete_Click(object sender, EventArgs e)
        {
            // The local path is cleared before the engine copy is removed. The slot index passed
            // must be the same one used when the image was added.
            ContextselectResult.SnapshotPath1 = string.Empty;
            // The image type PART matches the add call, so the engine removes the image stored
            // under index 0 and PART for this result.
            IVIZZARD.DeleteClashTestResultItemImage(vizcore, ContextselectResult.TaskID, ContextselectResult.TranslationID,
                ContextselectResult.ResultID, 0, Convert.ToInt32(CLASHRESULT_IMAGETYPE.PART));
            gvClashTestResult.RefreshData();
        }
        /// <summary>
        /// context 현재 이미지2 추가 클릭이벤트
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cmSnap2Add_Click(object sender, EventArgs e)
        {
            Cursor = System.Windows.Forms.Cursors.WaitCursor;
            try
            {
                // Same capture sequence as image 1, using slot index 1.
                IVIZZARD.SetOpenGLMemBufferMode(vizcore, Configuration.ClashTestOption.SnapShotWidth, Configuration.ClashTestOption.SnapShotHeight);
                IVIZZARD.EnableRender(vizcore, true);
                // The result goes to SnapshotPath2, so each slot keeps its own file path.
                ContextselectResult.SnapshotPath2 = IVIZZARD.GetClashTestCurrentResultItemImageBuffer(vizcore, ContextselectResult.TaskID, ContextselectResult.TranslationID,
                                    ContextselectResult.ResultID, 1, Convert.ToInt32(CLASHRESULT_IMAGETYPE.PART), 100);
                IVIZZARD.ReleaseOpenGLMemBufferMode(vizcore, true);
            }
            catch (Exception)
            {

            }
            Cursor = System.Windows.Forms.Cursors.Default;
            gvClashTestResult.RefreshData();
        }
        /// <summary>
        /// context 이미지2 제거 클릭이벤트
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cmSnap2Delete_Click(object sender, EventArgs e)
        {
            // Slot 2 delete clears SnapshotPath2 and passes index 1, matching the slot 2 add
            // handler.
            ContextselectResult.SnapshotPath2 = string.Empty;
            IVIZZARD.DeleteClashTestResultItemImage(vizcore, ContextselectResult.TaskID, ContextselectResult.TranslationID,
                ContextselectResult.ResultID, 1, Convert.ToInt32(CLASHRESULT_IMAGETYPE.PART));
            gvClashTestResult.RefreshData();
        }
        /// <summary>
        /// context 현재 이미지3 추가 클릭이벤트
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cmSnap3Add_Click(object sender, EventArgs e)
        {
            Cursor = System.Windows.Forms.Cursors.WaitCursor;
            try
            {
                // Same capture sequence as image 1, using slot index 2.
                IVIZZARD.SetOpenGLMemBufferMode(vizcore, Configuration.ClashTestOption.SnapShotWidth, Configuration.ClashTestOption.SnapShotHeight);
                IVIZZARD.EnableRender(vizcore, true);
                // The result goes to SnapshotPath3.
                ContextselectResult.SnapshotPath3 = IVIZZARD.GetClashTestCurrentResultItemImageBuffer(vizcore, ContextselectResult.TaskID, ContextselectResult.TranslationID,
                                        ContextselectResult.ResultID, 2, Convert.ToInt32(CLASHRESULT_IMAGETYPE.PART), 100);
                IVIZZARD.ReleaseOpenGLMemBufferMode(vizcore, true);
            }
            catch (Exception)
            {

            }
            Cursor = System.Windows.Forms.Cursors.Default;
            gvClashTestResult.RefreshData();

        }
        /// <summary>
        /// context 이미지3 제거 클릭이벤트
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cmSnap3Delete_Click(object sender, EventArgs e)
        {
            // Slot 3 uses index 2 in both its add and delete handlers.
            ContextselectResult.SnapshotPath3 = string.Empty;
            IVIZZARD.DeleteClashTestResultItemImage(vizcore, ContextselectResult.TaskID, ContextselectResult.TranslationID,
                ContextselectResult.ResultID, 2, Convert.ToInt32(CLASHRESULT_IMAGETYPE.PART));
            gvClashTestResult.RefreshData();
        }
        /// <summary>
        /// context 현재 이미지4 추가 클릭이벤트
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cmSnap4Add_Click(object sender, EventArgs e)
        {
            Cursor = System.Windows.Forms.Cursors.WaitCursor;
            try
            {
                // Same capture sequence as image 1, using slot index 3.
                IVIZZARD.SetOpenGLMemBufferMode(vizcore, Configuration.ClashTestOption.SnapShotWidth, Configuration.ClashTestOption.SnapShotHeight);
                IVIZZARD.EnableRender(vizcore, true);
                // The result goes to SnapshotPath4.
                ContextselectResult.SnapshotPath4 = IVIZZARD.GetClashTestCurrentResultItemImageBuffer(vizcore, ContextselectResult.TaskID, ContextselectResult.TranslationID,
                    ContextselectResult.ResultID, 3, Convert.ToInt32(CLASHRESULT_IMAGETYPE.PART), 100);
                IVIZZARD.ReleaseOpenGLMemBufferMode(vizcore, true);
            }
            catch (Exception)
            {

            }
            Cursor = System.Windows.Forms.Cursors.Default;
            gvClashTestResult.RefreshData();
        }
        /// <summary>
        /// context 이미지4 제거 클릭이벤트
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cmSnap4Delete_Click(object sender, EventArgs e)
        {
            // Slot 4 uses index 3 in both its add and delete handlers.
            ContextselectResult.SnapshotPath4 = string.Empty;
            IVIZZARD.DeleteClashTestResultItemImage(vizcore, ContextselectResult.TaskID, ContextselectResult.TranslationID,
                ContextselectResult.ResultID, 3, Convert.ToInt32(CLASHRESULT_IMAGETYPE.PART));
            gvClashTestResult.RefreshData();
        }
        /// <summary>
        /// context 비고 보기/수정 클릭이벤트
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cmEditComment_Click(object sender, EventArgs e)
        {
            // This acts on the whole grid selection, not only the row under the cursor.
            if (gvClashTestResult.GetSelectedRows().Length == 0) return;
            // bResult here means more than one row is selected; it is not the result of a call.
            bool bResult = false;
            if (gvClashTestResult.GetSelectedRows().Length > 1) bResult = true;
            // frm is assigned in every branch below, so ShowDialog always has a dialog to open.
            FrmClashComment frm = null;

            if (bResult)
            {
                // The dialog is prefilled only when every selected row has the same comment.
                // Comparing each row with the next one is enough because equality carries along
                // the chain. For example, "a", "a", "b" stops at the second pair and the dialog
                // opens empty.
                bool bSame = true;
                string sharedComment = string.Empty;
                for (int i = 0; i < gvClashTestResult.GetSelectedRows().Length; i++)
                {
                    ClashResultVO vo = gvClashTestResult.GetRow(gvClashTestResult.GetSelectedRows()[i]) as ClashResultVO;

                    // sharedComment ends as the comment of the last row reached. Example: for "a",
                    // "a", "a" the loop runs to the end without breaking, and the dialog opens
                    // with "a".
                    sharedComment = vo.Comment;
                    if (i + 1 < gvClashTestResult.GetSelectedRows().Length)
                    {
                        ClashResultVO nextVo = gvClashTestResult.GetRow(gvClashTestResult.GetSelectedRows()[i + 1]) as ClashResultVO;
                        // String.Equals is an ordinal, case-sensitive comparison, so "A" and "a"
                        // count as different and the dialog opens empty.
                        if (vo.Comment.Equals(nextVo.Comment) == false)
                        {
                            bSame = false;
                            break;
                        }
                    }
                }
                if (bSame == true)
                {
                    frm = new FrmClashComment(sharedComment);
                }
                else
                {
                    frm = new FrmClashComment(string.Empty);
                }
            }
            else
            {
                // With exactly one selected row, its comment prefills the dialog directly.
                ClashResultVO currvo = gvClashTestResult.GetRow(gvClashTestResult.GetSelectedRows()[0]) as ClashResultVO;
                frm = new FrmClashComment(currvo.Comment);
            }
            // After the dialog closes, frm.strComment holds the edited text that is written below.
            frm.ShowDialog();

            // Only OK writes back, and the same text goes to every selected row, both in memory
            // and in the 3D control. Cancel leaves comments untouched.
            if (frm.DialogResult == System.Windows.Forms.DialogResult.OK)
            {
                for (int i = 0; i < gvClashTestResult.GetSelectedRows().Length; i++)
                {
                    ClashResultVO vo = gvClashTestResult.GetRow(gvClashTestResult.GetSelectedRows()[i]) as ClashResultVO;
                    vo.Comment = frm.strComment;
                    // The literal 1 after the IDs is passed by both comment calls in this class,
                    // set and clear.
                    IVIZZARD.SetClashTestResultComment(vizcore, vo.TaskID, vo.TranslationID, vo.ResultID, 1, vo.Comment);
                }
            }
            // The refresh also runs after Cancel, where it only redraws unchanged comments.
            gvClashTestResult.RefreshData();
        }
        /// <summary>
        /// context 비고 삭제 클릭이벤트
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cmDeleteComment_Click(object sender, EventArgs e)
        {
            // Clears the comment of every selected row, not just the clicked one, in memory and in
            // the 3D control.
            for (int i = 0; i < gvClashTestResult.GetSelectedRows().Length; i++)
            {
                // There is no confirmation prompt. With no selection the loop does nothing and
                // only the refresh runs.
                ClashResultVO vo = gvClashTestResult.GetRow(gvClashTestResult.GetSelectedRows()[i]) as ClashResultVO;
                vo.Comment = string.Empty;
                IVIZZARD.ClearClashTestResultComment(vizcore, vo.TaskID, vo.TranslationID, vo.ResultID, 1);
            }
            gvClashTestResult.RefreshData();
        }
        /// <summary>
        /// 간섭행목 더블클릭이벤트
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gvClashTestResult_DoubleClick(object sender, EventArgs e)
        {
            // Uses the focused row, not the selection. It runs the same suspend–show–mark–resume
            // sequence as a focus change.
            ClashResultVO vo = (ClashResultVO)gvClashTestResult.GetRow(gvClashTestResult.FocusedRowHandle);
            // The click position is not checked, so a double-click anywhere in the view shows the
            // focused row again. Only a focused handle without a data row returns here.
            if (vo == null) return;
            IVIZZARD.EnableRender(vizcore, false);
            IVIZZARD.SetClashTestResultViewMode(vizcore, true);
            if (OnClashTestResultViewModeChange != null)
                this.OnClashTestResultViewModeChange(true);
            // Uses FrmMain.ClashViewType, as the focus-change handler does.
            IVIZZARD.ShowClashTestResultItem(vizcore, vo.TaskID, vo.TranslationID, vo.ResultID, FrmMain.ClashViewType, false);
            System.Drawing.Color color = System.Drawing.Color.Yellow;

            SetClashPointInfo(vo.PointX, vo.PointY, vo.PointZ, color, vo.ShapeType);

            IVIZZARD.EnableRender(vizcore, true);
            if (OnClashTestResultChange != null)
                this.OnClashTestResultChange();

        }
        /// <summary>
        /// detailed clash ctrl cell 표시 이벤트
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gvClashTestResult_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
            // This changes only the drawn text. Sorting and filtering still use the raw value of
            // the column.
            if (e.RowHandle < 0) return;
            if (e.Column.FieldName.Equals("ResultFlag"))
            {
                // The hard cast relies on every data row being a ClashResultVO; negative handles
                // have already returned above.
                ClashResultVO vo = (ClashResultVO)gvClashTestResult.GetRow(e.RowHandle);
                e.DisplayText = enumUtil.GetStrClashResultFlag(vo.ResultFlag);
            }
            else if (e.Column.FieldName.Equals("ResultType"))
            {
                // enumUtil turns the raw result type into its display string.
                ClashResultVO vo = (ClashResultVO)gvClashTestResult.GetRow(e.RowHandle);
                e.DisplayText = enumUtil.GetStrClashResultType(vo.ResultType);
            }
        }
        /// <summary>
        /// 간섭리스트 row 선택 변경
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gvClashTestResult_SelectionChanged(object sender, DevExpress.Data.SelectionChangedEventArgs e)
        {
            // Multi-result display and point markers are driven from selection changes only for
            // the DAView product type.
            if (Configuration.ProductMajorType == ProductMajorTypes.DAView)
            {
                // Yellow is used for the multi-point markers, the same colour as single results.
                System.Drawing.Color color = System.Drawing.Color.Yellow;
                string strID = string.Empty;
                // nSubID starts at -1 and nTaskID at 0, and both are passed unchanged when nothing
                // is selected.
                int nTaskID = 0, nSubID = -1, nSelectIndex = 0;
                // Result IDs are joined with '§' in selection order. For example, rows with IDs
                // 12, 15 and 20 give "12§15§20" and a count of 3. The count passed on must match
                // the number of IDs in the string.
                if (Configuration.ClashTestOption.ResultAssembly)
                {
                    List<int> listArray = new List<int>();
                    List<ClashResultVO> listResult = new List<ClashResultVO>();
                    for (int i = 0; i < gvClashTestResult.GetSelectedRows().Length; i++)
                    {
                        ClashResultVO vo = gvClashTestResult.GetRow(gvClashTestResult.GetSelectedRows()[i]) as ClashResultVO;
                        // Both branches build the same string: the first ID goes in bare and each
                        // later one gets a '§' prefix. This branch detects the first ID by an
                        // empty string, the other by i == 0.
                        if (string.IsNullOrEmpty(strID))
                            strID = vo.ResultID.ToString();
                        else
                            strID += "§" + vo.ResultID.ToString();
                        nSelectIndex++;
                        // Task and sub IDs are taken from the last selected row, so every selected
                        // row is expected to share them. With no selection, the string stays
                        // empty, the count stays 0 and nSubID stays -1.
                        nTaskID = vo.TaskID;
                        nSubID = vo.TranslationID;
                        listArray.Add(vo.ResultID);
                        listResult.Add(vo);
                    }
                    // Views are updated before markers, and both come from the same selection and
                    // IDs.
                    SetClashViewMulti(nTaskID, nSubID, listArray, listResult);
                    // nSelectIndex equals the number of IDs joined into strID, which the
                    // multi-point call expects.
                    SetClashPointsInfo(nTaskID, nSubID, strID, nSelectIndex, color);
                }
                else
                {
                    List<int> listArray = new List<int>();
                    List<ClashResultVO> listResult = new List<ClashResultVO>();
                    for (int i = 0; i < gvClashTestResult.GetSelectedRows().Length; i++)
                    {
                        ClashResultVO vo = gvClashTestResult.GetRow(gvClashTestResult.GetSelectedRows()[i]) as ClashResultVO;
                        // The only difference from the assembly branch is how the first ID is
                        // detected. SetClashViewMulti reads ResultAssembly itself when it shows
                        // each item.
                        if (i == 0)
                            strID += vo.ResultID.ToString();
                        else
                            strID += "§" + vo.ResultID.ToString();
                        nSelectIndex++;
                        nTaskID = vo.TaskID;
                        nSubID = vo.TranslationID;
                        listArray.Add(vo.ResultID);
                        listResult.Add(vo);
                    }
                    SetClashViewMulti(nTaskID, nSubID, listArray, listResult);
                    SetClashPointsInfo(nTaskID, nSubID, strID, nSelectIndex, color);
                }
            }
        }
        /// <summary>
        /// 개체별 분류 뷰
        /// </summary>
        /// <param name="nTaskID"></param>
        /// <param name="nTranslationID"></param>
        /// <param name="listResultIds"></param>
        /// <param name="results"></param>
        public void SetClashViewMulti(int nTaskID, int nTranslationID, List<int> listResultIds, List<ClashResultVO> results)
        {
            // Node transform restore and rendering are both turned off while the items are shown
            // one by one. This lets the view redraw once at the end instead of after every item.
            IVIZZARD.EnableRestoreAllNodesTransform(vizcore, false);
            IVIZZARD.EnableRender(vizcore, false);
            // Result view mode is switched on for the whole batch before any item is shown.
            IVIZZARD.SetClashTestResultViewMode(vizcore, true);
            if (OnClashTestResultViewModeChange != null)
                this.OnClashTestResultViewModeChange(true);
            bool bPointChange = true;
            for (int i = 0; i < results.Count; i++)
            {
                // A point is built for every item, although only the first passes bPointChange
                // true.
                Vertex3D vec = new Vertex3D(results[i].PointX, results[i].PointY, results[i].PointZ);
                // Only the first result passes true for bPointChange, so the point change is
                // requested once per batch and not once per item.
                if (i == 0)
                    bPointChange = true;
                else
                    bPointChange = false;
                // Items are identified by the A and B node index pair rather than by result ID,
                // and FrmMain.ClashViewType and ResultAssembly are read again for every item.
                IVIZZARD.ShowCustomClashTestResultItem(vizcore, results[i].NodeAIndex, results[i].NodeBIndex,
                    FrmMain.ClashViewType, Configuration.ClashTestOption.ResultAssembly, vec, bPointChange);
            }

            // Listeners are notified before rendering resumes. An empty result list still switches
            // the view into result mode and raises the events.
            if (OnClashTestResultChange != null)
                this.OnClashTestResultChange();
            // Restore is turned back on before rendering resumes, so the first redraw happens with
            // restore already enabled.
            IVIZZARD.EnableRestoreAllNodesTransform(vizcore, true);
            IVIZZARD.EnableRender(vizcore, true);
        }

        /// <summary>
        /// Releases the designer container and the context menu it owns; the grid is a child
        /// control, so base.Dispose releases it.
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
        /// The part view is registered in the view collection, but the main view shown by the grid
        /// is gvClashTestResult.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.cmClashTestResult = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.cmViewTotal = new System.Windows.Forms.ToolStripMenuItem();
            this.cmViewPartial = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.cmSelect1 = new System.Windows.Forms.ToolStripMenuItem();
            this.cmSelect2 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.tmDelete = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.cmSnap1Add = new System.Windows.Forms.ToolStripMenuItem();
            this.cmSnap1Delete = new System.Windows.Forms.ToolStripMenuItem();
            this.cmSnap2Add = new System.Windows.Forms.ToolStripMenuItem();
            this.cmSnap2Delete = new System.Windows.Forms.ToolStripMenuItem();
            this.cmSnap3Add = new System.Windows.Forms.ToolStripMenuItem();
            this.cmSnap3Delete = new System.Windows.Forms.ToolStripMenuItem();
            this.cmSnap4Add = new System.Windows.Forms.ToolStripMenuItem();
            this.cmSnap4Delete = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.cmEditComment = new System.Windows.Forms.ToolStripMenuItem();
            this.cmDeleteComment = new System.Windows.Forms.ToolStripMenuItem();
            this.gcClashTestResult = new DevExpress.XtraGrid.GridControl();
            this.gvClashTestResult = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcClashTestResultItem1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcClashTestResultItem2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcClashTestResultStatus = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcClashTestResultType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcClashTestResultDistance = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcClashTestResultPosX = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcClashTestResultPosY = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcClashTestResultPosZ = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcClashTestResultFrameX = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcClashTestResultFrameY = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcClashTestResultFrameZ = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcClashTestResultIsSnapshot1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.gcClashTestResultIsSnapshot2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcClashTestResultIsSnapshot3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcClashTestResultIsSnapshot4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcClashTestResultComment = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemMemoEditComment = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.gcClashTestResultExcept = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryItemPictureEditSnapshot = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.repositoryItemMemoExEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoExEdit();
            this.gvClashTestResultPart = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn7 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn8 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn9 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn10 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn11 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn12 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn13 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn14 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cmClashTestResult.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcClashTestResult)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvClashTestResult)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEditComment)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEditSnapshot)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoExEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvClashTestResultPart)).BeginInit();
            this.SuspendLayout();
            // 
            // cmClashTestResult
            // 
            this.cmClashTestResult.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cmViewTotal,
            this.cmViewPartial,
            this.toolStripSeparator3,
            this.cmSelect1,
            this.cmSelect2,
            this.toolStripSeparator2,
            this.tmDelete,
            this.toolStripSeparator1,
            this.cmSnap1Add,
            this.cmSnap1Delete,
            this.cmSnap2Add,
            this.cmSnap2Delete,
            this.cmSnap3Add,
            this.cmSnap3Delete,
            this.cmSnap4Add,
            this.cmSnap4Delete,
            this.toolStripSeparator4,
            this.cmEditComment,
            this.cmDeleteComment});
            this.cmClashTestResult.Name = "contextMenuStrip1";
            this.cmClashTestResult.Size = new System.Drawing.Size(158, 358);
            this.cmClashTestResult.Opening += new System.ComponentModel.CancelEventHandler(this.cmClashTestResult_Opening);
            // 
            // cmViewTotal
            // 
            this.cmViewTotal.Image = global::Jalrirel.VIZZARD.Properties.Resources.Control_전체보기_16;
            this.cmViewTotal.Name = "cmViewTotal";
            this.cmViewTotal.Size = new System.Drawing.Size(157, 22);
            this.cmViewTotal.Text = "전체보기";
            this.cmViewTotal.Click += new System.EventHandler(this.cmViewTotal_Click);
            // 
            // cmViewPartial
            // 
            this.cmViewPartial.Image = global::Jalrirel.VIZZARD.Properties.Resources.확대_16;
            this.cmViewPartial.Name = "cmViewPartial";
            this.cmViewPartial.Size = new System.Drawing.Size(157, 22);
            this.cmViewPartial.Text = "확대보기";
            this.cmViewPartial.Click += new System.EventHandler(this.cmViewPartial_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(154, 6);
            // 
            // cmSelect1
            // 
            this.cmSelect1.Image = global::Jalrirel.VIZZARD.Properties.Resources.Control_모델트리항목1_16;
            this.cmSelect1.Name = "cmSelect1";
            this.cmSelect1.Size = new System.Drawing.Size(157, 22);
            this.cmSelect1.Text = "모델트리 항목1";
            this.cmSelect1.Click += new System.EventHandler(this.cmSelect1_Click);
            // 
            // cmSelect2
            // 
            this.cmSelect2.Image = global::Jalrirel.VIZZARD.Properties.Resources.Control_모델트리항목2_16;
            this.cmSelect2.Name = "cmSelect2";
            this.cmSelect2.Size = new System.Drawing.Size(157, 22);
            this.cmSelect2.Text = "모델트리 항목2";
            this.cmSelect2.Click += new System.EventHandler(this.cmSelect2_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(154, 6);
            // 
            // tmDelete
            // 
            this.tmDelete.Image = global::Jalrirel.VIZZARD.Properties.Resources.Control_Delete_16x16;
            this.tmDelete.Name = "tmDelete";
            this.tmDelete.Size = new System.Drawing.Size(157, 22);
            this.tmDelete.Text = "삭제";
            this.tmDelete.Click += new System.EventHandler(this.tmDelete_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(154, 6);
            // 
            // cmSnap1Add
            // 
            this.cmSnap1Add.Image = global::Jalrirel.VIZZARD.Properties.Resources.Control_이미지추가_16;
            this.cmSnap1Add.Name = "cmSnap1Add";
            this.cmSnap1Add.Size = new System.Drawing.Size(157, 22);
            this.cmSnap1Add.Text = "이미지1 추가";
            this.cmSnap1Add.Click += new System.EventHandler(this.cmSnap1Add_Click);
            // 
            // cmSnap1Delete
            // 
            this.cmSnap1Delete.Image = global::Jalrirel.VIZZARD.Properties.Resources.Control_이미지제거_16;
            this.cmSnap1Delete.Name = "cmSnap1Delete";
            this.cmSnap1Delete.Size = new System.Drawing.Size(157, 22);
            this.cmSnap1Delete.Text = "이미지1 삭제";
            this.cmSnap1Delete.Click += new System.EventHandler(this.cmSnap1Delete_Click);
            // 
            // cmSnap2Add
            // 
            this.cmSnap2Add.Image = global::Jalrirel.VIZZARD.Properties.Resources.Control_이미지추가_16;
            this.cmSnap2Add.Name = "cmSnap2Add";
            this.cmSnap2Add.Size = new System.Drawing.Size(157, 22);
            this.cmSnap2Add.Text = "이미지2 추가";
            this.cmSnap2Add.Click += new System.EventHandler(this.cmSnap2Add_Click);
            // 
            // cmSnap2Delete
            // 
            this.cmSnap2Delete.Image = global::Jalrirel.VIZZARD.Properties.Resources.Control_이미지제거_16;
            this.cmSnap2Delete.Name = "cmSnap2Delete";
            this.cmSnap2Delete.Size = new System.Drawing.Size(157, 22);
            this.cmSnap2Delete.Text = "이미지2 삭제";
            this.cmSnap2Delete.Click += new System.EventHandler(this.cmSnap2Delete_Click);
            // 
            // cmSnap3Add
            // 
            this.cmSnap3Add.Image = global::Jalrirel.VIZZARD.Properties.Resources.Control_이미지추가_16;
            this.cmSnap3Add.Name = "cmSnap3Add";
            this.cmSnap3Add.Size = new System.Drawing.Size(157, 22);
            this.cmSnap3Add.Text = "이미지3 추가";
            this.cmSnap3Add.Click += new System.EventHandler(this.cmSnap3Add_Click);
            // 
            // cmSnap3Delete
            // 
            this.cmSnap3Delete.Image = global::Jalrirel.VIZZARD.Properties.Resources.Control_이미지제거_16;
            this.cmSnap3Delete.Name = "cmSnap3Delete";
            this.cmSnap3Delete.Size = new System.Drawing.Size(157, 22);
            this.cmSnap3Delete.Text = "이미지3 삭제";
            this.cmSnap3Delete.Click += new System.EventHandler(this.cmSnap3Delete_Click);
            // 
            // cmSnap4Add
            // 
            this.cmSnap4Add.Image = global::Jalrirel.VIZZARD.Properties.Resources.Control_이미지추가_16;
            this.cmSnap4Add.Name = "cmSnap4Add";
            this.cmSnap4Add.Size = new System.Drawing.Size(157, 22);
            this.cmSnap4Add.Text = "이미지4 추가";
            this.cmSnap4Add.Click += new System.EventHandler(this.cmSnap4Add_Click);
            // 
            // cmSnap4Delete
            // 
            this.cmSnap4Delete.Image = global::Jalrirel.VIZZARD.Properties.Resources.Control_이미지제거_16;
            this.cmSnap4Delete.Name = "cmSnap4Delete";
            this.cmSnap4Delete.Size = new System.Drawing.Size(157, 22);
            this.cmSnap4Delete.Text = "이미지4 삭제";
            this.cmSnap4Delete.Click += new System.EventHandler(this.cmSnap4Delete_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(154, 6);
            // 
            // cmEditComment
            // 
            this.cmEditComment.Image = global::Jalrirel.VIZZARD.Properties.Resources.Control_공통_주석수정_16;
            this.cmEditComment.Name = "cmEditComment";
            this.cmEditComment.Size = new System.Drawing.Size(157, 22);
            this.cmEditComment.Text = "비고 보기/수정";
            this.cmEditComment.Click += new System.EventHandler(this.cmEditComment_Click);
            // 
            // cmDeleteComment
            // 
            this.cmDeleteComment.Image = global::Jalrirel.VIZZARD.Properties.Resources.Control_공통_주석삭제_16;
            this.cmDeleteComment.Name = "cmDeleteComment";
            this.cmDeleteComment.Size = new System.Drawing.Size(157, 22);
            this.cmDeleteComment.Text = "비고 삭제";
            this.cmDeleteComment.Click += new System.EventHandler(this.cmDeleteComment_Click);
            // 
            // gcClashTestResult
            // 
            this.gcClashTestResult.ContextMenuStrip = this.cmClashTestResult;
            this.gcClashTestResult.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcClashTestResult.Location = new System.Drawing.Point(0, 0);
            this.gcClashTestResult.MainView = this.gvClashTestResult;
            this.gcClashTestResult.Name = "gcClashTestResult";
            this.gcClashTestResult.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemPictureEditSnapshot,
            this.repositoryItemMemoEditComment,
            this.repositoryItemMemoExEdit1,
            this.repositoryItemCheckEdit1,
            this.repositoryItemTextEdit1});
            this.gcClashTestResult.Size = new System.Drawing.Size(1018, 269);
            this.gcClashTestResult.TabIndex = 1;
            this.gcClashTestResult.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvClashTestResult,
            this.gvClashTestResultPart});
            // 
            // gvClashTestResult
            // 
            this.gvClashTestResult.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gcClashTestResultItem1,
            this.gcClashTestResultItem2,
            this.gcClashTestResultStatus,
            this.gcClashTestResultType,
            this.gcClashTestResultDistance,
            this.gcClashTestResultPosX,
            this.gcClashTestResultPosY,
            this.gcClashTestResultPosZ,
            this.gcClashTestResultFrameX,
            this.gcClashTestResultFrameY,
            this.gcClashTestResultFrameZ,
            this.gcClashTestResultIsSnapshot1,
            this.gcClashTestResultIsSnapshot2,
            this.gcClashTestResultIsSnapshot3,
            this.gcClashTestResultIsSnapshot4,
            this.gcClashTestResultComment,
            this.gcClashTestResultExcept});
            this.gvClashTestResult.GridControl = this.gcClashTestResult;
            this.gvClashTestResult.GroupPanelText = "그룹으로 지정하고자 하는 컬럼을 Drag & Drop 하십시오.";
            this.gvClashTestResult.GroupSummary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Count, "", null, " ({0})")});
            this.gvClashTestResult.IndicatorWidth = 80;
            this.gvClashTestResult.Name = "gvClashTestResult";
            this.gvClashTestResult.OptionsBehavior.Editable = false;
            this.gvClashTestResult.OptionsDetail.EnableMasterViewMode = false;
            this.gvClashTestResult.OptionsDetail.ShowDetailTabs = false;
            this.gvClashTestResult.OptionsPrint.AutoWidth = false;
            this.gvClashTestResult.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvClashTestResult.OptionsSelection.MultiSelect = true;
            this.gvClashTestResult.OptionsView.ColumnAutoWidth = false;
            this.gvClashTestResult.OptionsView.ShowAutoFilterRow = true;
            this.gvClashTestResult.OptionsView.ShowChildrenInGroupPanel = true;
            this.gvClashTestResult.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.ShowAlways;
            this.gvClashTestResult.OptionsView.ShowGroupPanel = false;
            this.gvClashTestResult.RowCellClick += new DevExpress.XtraGrid.Views.Grid.RowCellClickEventHandler(this.gvClashTestResult_RowCellClick);
            this.gvClashTestResult.CustomDrawRowIndicator += new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(this.gvClashTestResult_CustomDrawRowIndicator);
            this.gvClashTestResult.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.gvClashTestResult_CustomDrawCell);
            this.gvClashTestResult.SelectionChanged += new DevExpress.Data.SelectionChangedEventHandler(this.gvClashTestResult_SelectionChanged);
            this.gvClashTestResult.DoubleClick += new System.EventHandler(this.gvClashTestResult_DoubleClick);
            // 
            // gcClashTestResultItem1
            // 
            this.gcClashTestResultItem1.AppearanceHeader.Options.UseTextOptions = true;
            this.gcClashTestResultItem1.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcClashTestResultItem1.Caption = "항목1";
            this.gcClashTestResultItem1.FieldName = "NodeAName";
            this.gcClashTestResultItem1.Name = "gcClashTestResultItem1";
            this.gcClashTestResultItem1.OptionsColumn.AllowEdit = false;
            this.gcClashTestResultItem1.OptionsColumn.AllowMove = false;
            this.gcClashTestResultItem1.OptionsColumn.AllowShowHide = false;
            this.gcClashTestResultItem1.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this.gcClashTestResultItem1.Visible = true;
            this.gcClashTestResultItem1.VisibleIndex = 0;
            this.gcClashTestResultItem1.Width = 133;
            // 
            // gcClashTestResultItem2
            // 
            this.gcClashTestResultItem2.AppearanceHeader.Options.UseTextOptions = true;
            this.gcClashTestResultItem2.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcClashTestResultItem2.Caption = "항목2";
            this.gcClashTestResultItem2.FieldName = "NodeBName";
            this.gcClashTestResultItem2.Name = "gcClashTestResultItem2";
            this.gcClashTestResultItem2.OptionsColumn.AllowEdit = false;
            this.gcClashTestResultItem2.OptionsColumn.AllowMove = false;
            this.gcClashTestResultItem2.OptionsColumn.AllowShowHide = false;
            this.gcClashTestResultItem2.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this.gcClashTestResultItem2.Visible = true;
            this.gcClashTestResultItem2.VisibleIndex = 1;
            this.gcClashTestResultItem2.Width = 133;
            // 
            // gcClashTestResultStatus
            // 
            this.gcClashTestResultStatus.AppearanceCell.Options.UseTextOptions = true;
            this.gcClashTestResultStatus.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcClashTestResultStatus.AppearanceHeader.Options.UseTextOptions = true;
            this.gcClashTestResultStatus.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcClashTestResultStatus.Caption = "상태";
            this.gcClashTestResultStatus.FieldName = "ResultFlagString";
            this.gcClashTestResultStatus.FilterMode = DevExpress.XtraGrid.ColumnFilterMode.DisplayText;
            this.gcClashTestResultStatus.Name = "gcClashTestResultStatus";
            this.gcClashTestResultStatus.OptionsColumn.AllowEdit = false;
            this.gcClashTestResultStatus.OptionsColumn.AllowMove = false;
            this.gcClashTestResultStatus.OptionsColumn.AllowShowHide = false;
            this.gcClashTestResultStatus.OptionsColumn.FixedWidth = true;
            this.gcClashTestResultStatus.Visible = true;
            this.gcClashTestResultStatus.VisibleIndex = 2;
            this.gcClashTestResultStatus.Width = 50;
            // 
            // gcClashTestResultType
            // 
            this.gcClashTestResultType.AppearanceCell.Options.UseTextOptions = true;
            this.gcClashTestResultType.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcClashTestResultType.AppearanceHeader.Options.UseTextOptions = true;
            this.gcClashTestResultType.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcClashTestResultType.Caption = "타입";
            this.gcClashTestResultType.FieldName = "ResultTypeString";
            this.gcClashTestResultType.Name = "gcClashTestResultType";
            this.gcClashTestResultType.OptionsColumn.AllowEdit = false;
            this.gcClashTestResultType.OptionsColumn.AllowMove = false;
            this.gcClashTestResultType.OptionsColumn.AllowShowHide = false;
            this.gcClashTestResultType.OptionsColumn.FixedWidth = true;
            this.gcClashTestResultType.Visible = true;
            this.gcClashTestResultType.VisibleIndex = 3;
            this.gcClashTestResultType.Width = 50;
            // 
            // gcClashTestResultDistance
            // 
            this.gcClashTestResultDistance.AppearanceHeader.Options.UseTextOptions = true;
            this.gcClashTestResultDistance.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcClashTestResultDistance.Caption = "거리";
            this.gcClashTestResultDistance.DisplayFormat.FormatString = "{0:0.00}";
            this.gcClashTestResultDistance.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gcClashTestResultDistance.FieldName = "Distance";
            this.gcClashTestResultDistance.Name = "gcClashTestResultDistance";
            this.gcClashTestResultDistance.OptionsColumn.AllowEdit = false;
            this.gcClashTestResultDistance.OptionsColumn.AllowMove = false;
            this.gcClashTestResultDistance.OptionsColumn.AllowShowHide = false;
            this.gcClashTestResultDistance.OptionsColumn.FixedWidth = true;
            this.gcClashTestResultDistance.Visible = true;
            this.gcClashTestResultDistance.VisibleIndex = 4;
            this.gcClashTestResultDistance.Width = 80;
            // 
            // gcClashTestResultPosX
            // 
            this.gcClashTestResultPosX.AppearanceCell.Options.UseTextOptions = true;
            this.gcClashTestResultPosX.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gcClashTestResultPosX.AppearanceHeader.Options.UseTextOptions = true;
            this.gcClashTestResultPosX.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcClashTestResultPosX.Caption = "POS-X";
            this.gcClashTestResultPosX.DisplayFormat.FormatString = "{0:0.00}";
            this.gcClashTestResultPosX.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gcClashTestResultPosX.FieldName = "fPointX";
            this.gcClashTestResultPosX.Name = "gcClashTestResultPosX";
            this.gcClashTestResultPosX.OptionsColumn.AllowEdit = false;
            this.gcClashTestResultPosX.OptionsColumn.AllowMove = false;
            this.gcClashTestResultPosX.OptionsColumn.AllowShowHide = false;
            this.gcClashTestResultPosX.OptionsColumn.FixedWidth = true;
            this.gcClashTestResultPosX.Visible = true;
            this.gcClashTestResultPosX.VisibleIndex = 5;
            this.gcClashTestResultPosX.Width = 80;
            // 
            // gcClashTestResultPosY
            // 
            this.gcClashTestResultPosY.AppearanceCell.Options.UseTextOptions = true;
            this.gcClashTestResultPosY.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gcClashTestResultPosY.AppearanceHeader.Options.UseTextOptions = true;
            this.gcClashTestResultPosY.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcClashTestResultPosY.Caption = "POS-Y";
            this.gcClashTestResultPosY.DisplayFormat.FormatString = "{0:0.00}";
            this.gcClashTestResultPosY.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gcClashTestResultPosY.FieldName = "fPointY";
            this.gcClashTestResultPosY.Name = "gcClashTestResultPosY";
            this.gcClashTestResultPosY.OptionsColumn.AllowEdit = false;
            this.gcClashTestResultPosY.OptionsColumn.AllowMove = false;
            this.gcClashTestResultPosY.OptionsColumn.AllowShowHide = false;
            this.gcClashTestResultPosY.OptionsColumn.FixedWidth = true;
            this.gcClashTestResultPosY.Visible = true;
            this.gcClashTestResultPosY.VisibleIndex = 6;
            this.gcClashTestResultPosY.Width = 80;
            // 
            // gcClashTestResultPosZ
            // 
            this.gcClashTestResultPosZ.AppearanceCell.Options.UseTextOptions = true;
            this.gcClashTestResultPosZ.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gcClashTestResultPosZ.AppearanceHeader.Options.UseTextOptions = true;
            this.gcClashTestResultPosZ.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcClashTestResultPosZ.Caption = "POS-Z";
            this.gcClashTestResultPosZ.DisplayFormat.FormatString = "{0:0.00}";
            this.gcClashTestResultPosZ.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gcClashTestResultPosZ.FieldName = "fPointZ";
            this.gcClashTestResultPosZ.Name = "gcClashTestResultPosZ";
            this.gcClashTestResultPosZ.OptionsColumn.AllowEdit = false;
            this.gcClashTestResultPosZ.OptionsColumn.AllowMove = false;
            this.gcClashTestResultPosZ.OptionsColumn.AllowShowHide = false;
            this.gcClashTestResultPosZ.OptionsColumn.FixedWidth = true;
            this.gcClashTestResultPosZ.Visible = true;
            this.gcClashTestResultPosZ.VisibleIndex = 7;
            this.gcClashTestResultPosZ.Width = 80;
            // 
            // gcClashTestResultFrameX
            // 
            this.gcClashTestResultFrameX.AppearanceCell.Options.UseTextOptions = true;
            this.gcClashTestResultFrameX.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gcClashTestResultFrameX.AppearanceHeader.Options.UseTextOptions = true;
            this.gcClashTestResultFrameX.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcClashTestResultFrameX.Caption = "FrameX";
            this.gcClashTestResultFrameX.FieldName = "strFrameX";
            this.gcClashTestResultFrameX.Name = "gcClashTestResultFrameX";
            // 
            // gcClashTestResultFrameY
            // 
            this.gcClashTestResultFrameY.AppearanceCell.Options.UseTextOptions = true;
            this.gcClashTestResultFrameY.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gcClashTestResultFrameY.AppearanceHeader.Options.UseTextOptions = true;
            this.gcClashTestResultFrameY.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcClashTestResultFrameY.Caption = "FrameY";
            this.gcClashTestResultFrameY.FieldName = "strFrameY";
            this.gcClashTestResultFrameY.Name = "gcClashTestResultFrameY";
            // 
            // gcClashTestResultFrameZ
            // 
            this.gcClashTestResultFrameZ.AppearanceCell.Options.UseTextOptions = true;
            this.gcClashTestResultFrameZ.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gcClashTestResultFrameZ.AppearanceHeader.Options.UseTextOptions = true;
            this.gcClashTestResultFrameZ.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcClashTestResultFrameZ.Caption = "FrameZ";
            this.gcClashTestResultFrameZ.FieldName = "strFrameZ";
            this.gcClashTestResultFrameZ.Name = "gcClashTestResultFrameZ";
            // 
            // gcClashTestResultIsSnapshot1
            // 
            this.gcClashTestResultIsSnapshot1.Caption = "이미지1";
            this.gcClashTestResultIsSnapshot1.ColumnEdit = this.repositoryItemCheckEdit1;
            this.gcClashTestResultIsSnapshot1.FieldName = "IsSnapshot1";
            this.gcClashTestResultIsSnapshot1.Name = "gcClashTestResultIsSnapshot1";
            this.gcClashTestResultIsSnapshot1.OptionsColumn.AllowEdit = false;
            this.gcClashTestResultIsSnapshot1.OptionsColumn.AllowMove = false;
            this.gcClashTestResultIsSnapshot1.OptionsColumn.AllowShowHide = false;
            this.gcClashTestResultIsSnapshot1.Visible = true;
            this.gcClashTestResultIsSnapshot1.VisibleIndex = 8;
            this.gcClashTestResultIsSnapshot1.Width = 50;
            // 
            // repositoryItemCheckEdit1
            // 
            this.repositoryItemCheckEdit1.AutoHeight = false;
            this.repositoryItemCheckEdit1.Caption = "Check";
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            // 
            // gcClashTestResultIsSnapshot2
            // 
            this.gcClashTestResultIsSnapshot2.Caption = "이미지2";
            this.gcClashTestResultIsSnapshot2.ColumnEdit = this.repositoryItemCheckEdit1;
            this.gcClashTestResultIsSnapshot2.FieldName = "IsSnapshot2";
            this.gcClashTestResultIsSnapshot2.Name = "gcClashTestResultIsSnapshot2";
            this.gcClashTestResultIsSnapshot2.OptionsColumn.AllowEdit = false;
            this.gcClashTestResultIsSnapshot2.OptionsColumn.AllowMove = false;
            this.gcClashTestResultIsSnapshot2.OptionsColumn.AllowShowHide = false;
            this.gcClashTestResultIsSnapshot2.Visible = true;
            this.gcClashTestResultIsSnapshot2.VisibleIndex = 9;
            this.gcClashTestResultIsSnapshot2.Width = 50;
            // 
            // gcClashTestResultIsSnapshot3
            // 
            this.gcClashTestResultIsSnapshot3.Caption = "이미지3";
            this.gcClashTestResultIsSnapshot3.ColumnEdit = this.repositoryItemCheckEdit1;
            this.gcClashTestResultIsSnapshot3.FieldName = "IsSnapshot3";
            this.gcClashTestResultIsSnapshot3.Name = "gcClashTestResultIsSnapshot3";
            this.gcClashTestResultIsSnapshot3.OptionsColumn.AllowEdit = false;
            this.gcClashTestResultIsSnapshot3.OptionsColumn.AllowMove = false;
            this.gcClashTestResultIsSnapshot3.OptionsColumn.AllowShowHide = false;
            this.gcClashTestResultIsSnapshot3.Visible = true;
            this.gcClashTestResultIsSnapshot3.VisibleIndex = 10;
            this.gcClashTestResultIsSnapshot3.Width = 50;
            // 
            // gcClashTestResultIsSnapshot4
            // 
            this.gcClashTestResultIsSnapshot4.Caption = "이미지4";
            this.gcClashTestResultIsSnapshot4.ColumnEdit = this.repositoryItemCheckEdit1;
            this.gcClashTestResultIsSnapshot4.FieldName = "IsSnapshot4";
            this.gcClashTestResultIsSnapshot4.Name = "gcClashTestResultIsSnapshot4";
            this.gcClashTestResultIsSnapshot4.OptionsColumn.AllowEdit = false;
            this.gcClashTestResultIsSnapshot4.OptionsColumn.AllowMove = false;
            this.gcClashTestResultIsSnapshot4.OptionsColumn.AllowShowHide = false;
            this.gcClashTestResultIsSnapshot4.Visible = true;
            this.gcClashTestResultIsSnapshot4.VisibleIndex = 11;
            this.gcClashTestResultIsSnapshot4.Width = 50;
            // 
            // gcClashTestResultComment
            // 
            this.gcClashTestResultComment.AppearanceHeader.Options.UseTextOptions = true;
            this.gcClashTestResultComment.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcClashTestResultComment.Caption = "비고";
            this.gcClashTestResultComment.ColumnEdit = this.repositoryItemMemoEditComment;
            this.gcClashTestResultComment.FieldName = "Comment";
            this.gcClashTestResultComment.MinWidth = 75;
            this.gcClashTestResultComment.Name = "gcClashTestResultComment";
            this.gcClashTestResultComment.OptionsColumn.AllowEdit = false;
            this.gcClashTestResultComment.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.gcClashTestResultComment.OptionsColumn.AllowMove = false;
            this.gcClashTestResultComment.OptionsColumn.AllowShowHide = false;
            this.gcClashTestResultComment.OptionsColumn.FixedWidth = true;
            this.gcClashTestResultComment.OptionsColumn.ReadOnly = true;
            this.gcClashTestResultComment.Visible = true;
            this.gcClashTestResultComment.VisibleIndex = 12;
            this.gcClashTestResultComment.Width = 100;
            // 
            // repositoryItemMemoEditComment
            // 
            this.repositoryItemMemoEditComment.Name = "repositoryItemMemoEditComment";
            // 
            // gcClashTestResultExcept
            // 
            this.gcClashTestResultExcept.Caption = "제외";
            this.gcClashTestResultExcept.ColumnEdit = this.repositoryItemTextEdit1;
            this.gcClashTestResultExcept.FieldName = "IsExceptItem";
            this.gcClashTestResultExcept.Name = "gcClashTestResultExcept";
            this.gcClashTestResultExcept.OptionsColumn.AllowEdit = false;
            this.gcClashTestResultExcept.OptionsColumn.AllowMove = false;
            this.gcClashTestResultExcept.OptionsColumn.AllowShowHide = false;
            // 
            // repositoryItemTextEdit1
            // 
            this.repositoryItemTextEdit1.AutoHeight = false;
            this.repositoryItemTextEdit1.Name = "repositoryItemTextEdit1";
            // 
            // repositoryItemPictureEditSnapshot
            // 
            this.repositoryItemPictureEditSnapshot.Name = "repositoryItemPictureEditSnapshot";
            this.repositoryItemPictureEditSnapshot.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Zoom;
            this.repositoryItemPictureEditSnapshot.ZoomAccelerationFactor = 1D;
            // 
            // repositoryItemMemoExEdit1
            // 
            this.repositoryItemMemoExEdit1.AutoHeight = false;
            this.repositoryItemMemoExEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemMemoExEdit1.Name = "repositoryItemMemoExEdit1";
            // 
            // gvClashTestResultPart
            // 
            this.gvClashTestResultPart.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn2,
            this.gridColumn4,
            this.gridColumn5,
            this.gridColumn6,
            this.gridColumn7,
            this.gridColumn8,
            this.gridColumn9,
            this.gridColumn10,
            this.gridColumn11,
            this.gridColumn12,
            this.gridColumn13,
            this.gridColumn14});
            this.gvClashTestResultPart.GridControl = this.gcClashTestResult;
            this.gvClashTestResultPart.Name = "gvClashTestResultPart";
            this.gvClashTestResultPart.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvClashTestResultPart.OptionsSelection.MultiSelect = true;
            this.gvClashTestResultPart.OptionsView.ColumnAutoWidth = false;
            this.gvClashTestResultPart.OptionsView.ShowAutoFilterRow = true;
            this.gvClashTestResultPart.OptionsView.ShowDetailButtons = false;
            this.gvClashTestResultPart.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn2
            // 
            this.gridColumn2.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn2.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn2.Caption = "항목1";
            this.gridColumn2.FieldName = "NodeAName";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.OptionsColumn.AllowEdit = false;
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 0;
            this.gridColumn2.Width = 129;
            // 
            // gridColumn4
            // 
            this.gridColumn4.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn4.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn4.Caption = "항목2";
            this.gridColumn4.FieldName = "NodeBName";
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.OptionsColumn.AllowEdit = false;
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 1;
            this.gridColumn4.Width = 129;
            // 
            // gridColumn5
            // 
            this.gridColumn5.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn5.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn5.Caption = "상태";
            this.gridColumn5.FieldName = "ResultFlag";
            this.gridColumn5.Name = "gridColumn5";
            this.gridColumn5.OptionsColumn.AllowEdit = false;
            this.gridColumn5.Visible = true;
            this.gridColumn5.VisibleIndex = 2;
            // 
            // gridColumn6
            // 
            this.gridColumn6.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn6.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn6.Caption = "타입";
            this.gridColumn6.FieldName = "ResultType";
            this.gridColumn6.Name = "gridColumn6";
            this.gridColumn6.OptionsColumn.AllowEdit = false;
            this.gridColumn6.Visible = true;
            this.gridColumn6.VisibleIndex = 3;
            // 
            // gridColumn7
            // 
            this.gridColumn7.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn7.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn7.Caption = "거리";
            this.gridColumn7.DisplayFormat.FormatString = "{0:0.00}";
            this.gridColumn7.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn7.FieldName = "Distance";
            this.gridColumn7.Name = "gridColumn7";
            this.gridColumn7.OptionsColumn.AllowEdit = false;
            this.gridColumn7.Visible = true;
            this.gridColumn7.VisibleIndex = 4;
            // 
            // gridColumn8
            // 
            this.gridColumn8.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn8.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn8.Caption = "POS-X";
            this.gridColumn8.DisplayFormat.FormatString = "{0:0.00}";
            this.gridColumn8.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn8.FieldName = "strX";
            this.gridColumn8.Name = "gridColumn8";
            this.gridColumn8.OptionsColumn.AllowEdit = false;
            this.gridColumn8.Visible = true;
            this.gridColumn8.VisibleIndex = 5;
            // 
            // gridColumn9
            // 
            this.gridColumn9.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn9.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn9.Caption = "POS-Y";
            this.gridColumn9.DisplayFormat.FormatString = "{0:0.00}";
            this.gridColumn9.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn9.FieldName = "strY";
            this.gridColumn9.Name = "gridColumn9";
            this.gridColumn9.OptionsColumn.AllowEdit = false;
            this.gridColumn9.Visible = true;
            this.gridColumn9.VisibleIndex = 6;
            // 
            // gridColumn10
            // 
            this.gridColumn10.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn10.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn10.Caption = "POS-Z";
            this.gridColumn10.DisplayFormat.FormatString = "{0:0.00}";
            this.gridColumn10.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn10.FieldName = "strZ";
            this.gridColumn10.Name = "gridColumn10";
            this.gridColumn10.OptionsColumn.AllowEdit = false;
            this.gridColumn10.Visible = true;
            this.gridColumn10.VisibleIndex = 7;
            // 
            // gridColumn11
            // 
            this.gridColumn11.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn11.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn11.Caption = "이미지1";
            this.gridColumn11.ColumnEdit = this.repositoryItemPictureEditSnapshot;
            this.gridColumn11.FieldName = "Snapshot1";
            this.gridColumn11.Name = "gridColumn11";
            this.gridColumn11.OptionsColumn.AllowEdit = false;
            this.gridColumn11.Visible = true;
            this.gridColumn11.VisibleIndex = 8;
            // 
            // gridColumn12
            // 
            this.gridColumn12.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn12.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn12.Caption = "이미지2";
            this.gridColumn12.ColumnEdit = this.repositoryItemPictureEditSnapshot;
            this.gridColumn12.FieldName = "Snapshot2";
            this.gridColumn12.Name = "gridColumn12";
            this.gridColumn12.OptionsColumn.AllowEdit = false;
            this.gridColumn12.Visible = true;
            this.gridColumn12.VisibleIndex = 9;
            // 
            // gridColumn13
            // 
            this.gridColumn13.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn13.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn13.Caption = "이미지3";
            this.gridColumn13.ColumnEdit = this.repositoryItemPictureEditSnapshot;
            this.gridColumn13.FieldName = "Snapshot3";
            this.gridColumn13.Name = "gridColumn13";
            this.gridColumn13.OptionsColumn.AllowEdit = false;
            this.gridColumn13.Visible = true;
            this.gridColumn13.VisibleIndex = 10;
            // 
            // gridColumn14
            // 
            this.gridColumn14.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn14.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn14.Caption = "비고";
            this.gridColumn14.ColumnEdit = this.repositoryItemMemoEditComment;
            this.gridColumn14.FieldName = "Comment";
            this.gridColumn14.Name = "gridColumn14";
            this.gridColumn14.OptionsColumn.AllowEdit = false;
            this.gridColumn14.Visible = true;
            this.gridColumn14.VisibleIndex = 11;
            // 
            // ClashResultPartCtrl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gcClashTestResult);
            this.Name = "ClashResultPartCtrl";
            this.Size = new System.Drawing.Size(1018, 269);
            this.cmClashTestResult.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcClashTestResult)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvClashTestResult)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEditComment)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEditSnapshot)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoExEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvClashTestResultPart)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
