using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Columns;
using Jalrirel.VIZZARD.Properties;
using System.Windows.Forms;

namespace Jalrirel.VIZZARD.Controls
{
    public partial class ClashResultControl : XtraUserControl
    {

        #region Initialize Controls
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ClashResultControl));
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
            this.repositoryItemPictureEditSnapshot = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.gridColumn12 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn13 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn14 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemMemoEditComment = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.gcClashTestResult = new DevExpress.XtraGrid.GridControl();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.cmShowClashResult = new System.Windows.Forms.ToolStripMenuItem();
            this.cmViewTotal = new System.Windows.Forms.ToolStripMenuItem();
            this.cmViewPartial = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.cmSelect1 = new System.Windows.Forms.ToolStripMenuItem();
            this.cmSelect2 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.tmDelete = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.cmExportOn = new System.Windows.Forms.ToolStripMenuItem();
            this.cmExportOff = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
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
            this.cmFilterInitialization = new System.Windows.Forms.ToolStripMenuItem();
            this.gvClashTestResult = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcClashTestResultItem1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcClashTestResultItem1_1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcClashTestResultItem1_2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcClashTestResultItem2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcClashTestResultItem2_1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcClashTestResultItem2_2 = new DevExpress.XtraGrid.Columns.GridColumn();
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
            this.gcClashTestResultAssemblyNodeA = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcClashTestResultAssemblyNodeB = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcClashTestResultExcept = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.gcPartNodeA = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcPartNodeB = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcPartNodeAParent1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcPartNodeAParent2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcPartNodeBParent1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcPartNodeBParent2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcAssemblyNodeA = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcAssemblyNodeB = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcShapeType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcExcludingTitle = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcExport = new DevExpress.XtraGrid.Columns.GridColumn();
            this.riceExport = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.repositoryItemMemoExEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoExEdit();
            this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.ckClearance = new DevExpress.XtraEditors.CheckEdit();
            this.lbStatus = new DevExpress.XtraEditors.LabelControl();
            this.ckPermeate = new DevExpress.XtraEditors.CheckEdit();
            this.ckContact = new DevExpress.XtraEditors.CheckEdit();
            this.ckApproach = new DevExpress.XtraEditors.CheckEdit();
            this.btnCompareExport = new DevExpress.XtraEditors.SimpleButton();
            this.rgCompare = new DevExpress.XtraEditors.RadioGroup();
            this.lbResult = new DevExpress.XtraEditors.LabelControl();
            this.btnResultFlag = new DevExpress.XtraEditors.SimpleButton();
            this.cbResultFlag = new DevExpress.XtraEditors.ComboBoxEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciOverlap = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciApproach = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciState = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciClearance = new DevExpress.XtraLayout.LayoutControlItem();
            this.splitContainerControl2 = new DevExpress.XtraEditors.SplitContainerControl();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.treeList1 = new DevExpress.XtraTreeList.TreeList();
            this.treeListColumn1 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.imageList = new DevExpress.Utils.ImageCollection(this.components);
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.treeList2 = new DevExpress.XtraTreeList.TreeList();
            this.treeListColumn2 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.gvClashTestResultPart)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEditSnapshot)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEditComment)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcClashTestResult)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gvClashTestResult)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.riceExport)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoExEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            this.splitContainerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ckClearance.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckPermeate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckContact.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckApproach.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgCompare.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbResultFlag.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciOverlap)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciApproach)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciState)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciClearance)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl2)).BeginInit();
            this.splitContainerControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.treeList1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
            this.groupControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.treeList2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            this.SuspendLayout();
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
            // repositoryItemPictureEditSnapshot
            // 
            this.repositoryItemPictureEditSnapshot.Name = "repositoryItemPictureEditSnapshot";
            this.repositoryItemPictureEditSnapshot.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Zoom;
            this.repositoryItemPictureEditSnapshot.ZoomAccelerationFactor = 1D;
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
            // repositoryItemMemoEditComment
            // 
            this.repositoryItemMemoEditComment.Name = "repositoryItemMemoEditComment";
            // 
            // gcClashTestResult
            // 
            this.gcClashTestResult.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gcClashTestResult.ContextMenuStrip = this.contextMenuStrip1;
            this.gcClashTestResult.Location = new System.Drawing.Point(3, 32);
            this.gcClashTestResult.MainView = this.gvClashTestResult;
            this.gcClashTestResult.Name = "gcClashTestResult";
            this.gcClashTestResult.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemPictureEditSnapshot,
            this.repositoryItemMemoEditComment,
            this.repositoryItemMemoExEdit1,
            this.repositoryItemCheckEdit1,
            this.repositoryItemTextEdit1,
            this.riceExport});
            this.gcClashTestResult.Size = new System.Drawing.Size(1305, 363);
            this.gcClashTestResult.TabIndex = 0;
            this.gcClashTestResult.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvClashTestResult,
            this.gvClashTestResultPart});
            this.gcClashTestResult.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gridControl1_KeyDown);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.ImageScalingSize = new System.Drawing.Size(24, 24);
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cmShowClashResult,
            this.cmViewTotal,
            this.cmViewPartial,
            this.toolStripSeparator3,
            this.cmSelect1,
            this.cmSelect2,
            this.toolStripSeparator2,
            this.tmDelete,
            this.toolStripSeparator1,
            this.cmExportOn,
            this.cmExportOff,
            this.toolStripSeparator5,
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
            this.cmDeleteComment,
            this.cmFilterInitialization});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(166, 604);
            this.contextMenuStrip1.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuStrip1_Opening);
            // 
            // cmShowClashResult
            // 
            this.cmShowClashResult.Image = global::Jalrirel.VIZZARD.Properties.Resources.모델트리_32;
            this.cmShowClashResult.Name = "cmShowClashResult";
            this.cmShowClashResult.Size = new System.Drawing.Size(165, 30);
            this.cmShowClashResult.Text = "모델선택";
            this.cmShowClashResult.Click += new System.EventHandler(this.cmShowClashResult_Click);
            // 
            // cmViewTotal
            // 
            this.cmViewTotal.Image = global::Jalrirel.VIZZARD.Properties.Resources.Control_전체보기_16;
            this.cmViewTotal.Name = "cmViewTotal";
            this.cmViewTotal.Size = new System.Drawing.Size(165, 30);
            this.cmViewTotal.Text = "전체보기";
            this.cmViewTotal.Click += new System.EventHandler(this.cmViewTotal_Click);
            // 
            // cmViewPartial
            // 
            this.cmViewPartial.Image = global::Jalrirel.VIZZARD.Properties.Resources.확대_16;
            this.cmViewPartial.Name = "cmViewPartial";
            this.cmViewPartial.Size = new System.Drawing.Size(165, 30);
            this.cmViewPartial.Text = "확대보기";
            this.cmViewPartial.Click += new System.EventHandler(this.cmViewPartial_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(162, 6);
            // 
            // cmSelect1
            // 
            this.cmSelect1.Image = global::Jalrirel.VIZZARD.Properties.Resources.Control_모델트리항목1_16;
            this.cmSelect1.Name = "cmSelect1";
            this.cmSelect1.Size = new System.Drawing.Size(165, 30);
            this.cmSelect1.Text = "모델트리 항목1";
            this.cmSelect1.Click += new System.EventHandler(this.cmSelect1_Click);
            // 
            // cmSelect2
            // 
            this.cmSelect2.Image = global::Jalrirel.VIZZARD.Properties.Resources.Control_모델트리항목2_16;
            this.cmSelect2.Name = "cmSelect2";
            this.cmSelect2.Size = new System.Drawing.Size(165, 30);
            this.cmSelect2.Text = "모델트리 항목2";
            this.cmSelect2.Click += new System.EventHandler(this.cmSelect2_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(162, 6);
            // 
            // tmDelete
            // 
            this.tmDelete.Image = global::Jalrirel.VIZZARD.Properties.Resources.Control_Delete_16x16;
            this.tmDelete.Name = "tmDelete";
            this.tmDelete.Size = new System.Drawing.Size(165, 30);
            this.tmDelete.Text = "삭제";
            this.tmDelete.Click += new System.EventHandler(this.tmDelete_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(162, 6);
            // 
            // cmExportOn
            // 
            this.cmExportOn.Image = global::Jalrirel.VIZZARD.Properties.Resources.선택상자_32;
            this.cmExportOn.Name = "cmExportOn";
            this.cmExportOn.Size = new System.Drawing.Size(165, 30);
            this.cmExportOn.Text = "내보내기 설정";
            this.cmExportOn.Click += new System.EventHandler(this.cmExportOn_Click);
            // 
            // cmExportOff
            // 
            this.cmExportOff.Image = global::Jalrirel.VIZZARD.Properties.Resources.선택취소_32;
            this.cmExportOff.Name = "cmExportOff";
            this.cmExportOff.Size = new System.Drawing.Size(165, 30);
            this.cmExportOff.Text = "내보내기 해제";
            this.cmExportOff.Click += new System.EventHandler(this.cmExportOff_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(162, 6);
            // 
            // cmSnap1Add
            // 
            this.cmSnap1Add.Image = global::Jalrirel.VIZZARD.Properties.Resources.Control_이미지추가_16;
            this.cmSnap1Add.Name = "cmSnap1Add";
            this.cmSnap1Add.Size = new System.Drawing.Size(165, 30);
            this.cmSnap1Add.Text = "이미지1 추가";
            this.cmSnap1Add.Click += new System.EventHandler(this.cmSnap1Add_Click);
            // 
            // cmSnap1Delete
            // 
            this.cmSnap1Delete.Image = global::Jalrirel.VIZZARD.Properties.Resources.Control_이미지제거_16;
            this.cmSnap1Delete.Name = "cmSnap1Delete";
            this.cmSnap1Delete.Size = new System.Drawing.Size(165, 30);
            this.cmSnap1Delete.Text = "이미지1 삭제";
            this.cmSnap1Delete.Click += new System.EventHandler(this.cmSnap1Delete_Click);
            // 
            // cmSnap2Add
            // 
            this.cmSnap2Add.Image = global::Jalrirel.VIZZARD.Properties.Resources.Control_이미지추가_16;
            this.cmSnap2Add.Name = "cmSnap2Add";
            this.cmSnap2Add.Size = new System.Drawing.Size(165, 30);
            this.cmSnap2Add.Text = "이미지2 추가";
            this.cmSnap2Add.Click += new System.EventHandler(this.cmSnap2Add_Click);
            // 
            // cmSnap2Delete
            // 
            this.cmSnap2Delete.Image = global::Jalrirel.VIZZARD.Properties.Resources.Control_이미지제거_16;
            this.cmSnap2Delete.Name = "cmSnap2Delete";
            this.cmSnap2Delete.Size = new System.Drawing.Size(165, 30);
            this.cmSnap2Delete.Text = "이미지2 삭제";
            this.cmSnap2Delete.Click += new System.EventHandler(this.cmSnap2Delete_Click);
            // 
            // cmSnap3Add
            // 
            this.cmSnap3Add.Image = global::Jalrirel.VIZZARD.Properties.Resources.Control_이미지추가_16;
            this.cmSnap3Add.Name = "cmSnap3Add";
            this.cmSnap3Add.Size = new System.Drawing.Size(165, 30);
            this.cmSnap3Add.Text = "이미지3 추가";
            this.cmSnap3Add.Click += new System.EventHandler(this.cmSnap3Add_Click);
            // 
            // cmSnap3Delete
            // 
            this.cmSnap3Delete.Image = global::Jalrirel.VIZZARD.Properties.Resources.Control_이미지제거_16;
            this.cmSnap3Delete.Name = "cmSnap3Delete";
            this.cmSnap3Delete.Size = new System.Drawing.Size(165, 30);
            this.cmSnap3Delete.Text = "이미지3 삭제";
            this.cmSnap3Delete.Click += new System.EventHandler(this.cmSnap3Delete_Click);
            // 
            // cmSnap4Add
            // 
            this.cmSnap4Add.Image = global::Jalrirel.VIZZARD.Properties.Resources.Control_이미지추가_16;
            this.cmSnap4Add.Name = "cmSnap4Add";
            this.cmSnap4Add.Size = new System.Drawing.Size(165, 30);
            this.cmSnap4Add.Text = "이미지4 추가";
            this.cmSnap4Add.Click += new System.EventHandler(this.cmSnap4Add_Click);
            // 
            // cmSnap4Delete
            // 
            this.cmSnap4Delete.Image = global::Jalrirel.VIZZARD.Properties.Resources.Control_이미지제거_16;
            this.cmSnap4Delete.Name = "cmSnap4Delete";
            this.cmSnap4Delete.Size = new System.Drawing.Size(165, 30);
            this.cmSnap4Delete.Text = "이미지4 삭제";
            this.cmSnap4Delete.Click += new System.EventHandler(this.cmSnap4Delete_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(162, 6);
            // 
            // cmEditComment
            // 
            this.cmEditComment.Image = global::Jalrirel.VIZZARD.Properties.Resources.Control_공통_주석수정_16;
            this.cmEditComment.Name = "cmEditComment";
            this.cmEditComment.Size = new System.Drawing.Size(165, 30);
            this.cmEditComment.Text = "비고 보기/수정";
            this.cmEditComment.Click += new System.EventHandler(this.cmEditComment_Click);
            // 
            // cmDeleteComment
            // 
            this.cmDeleteComment.Image = global::Jalrirel.VIZZARD.Properties.Resources.Control_공통_주석삭제_16;
            this.cmDeleteComment.Name = "cmDeleteComment";
            this.cmDeleteComment.Size = new System.Drawing.Size(165, 30);
            this.cmDeleteComment.Text = "비고 삭제";
            this.cmDeleteComment.Click += new System.EventHandler(this.cmDeleteComment_Click);
            // 
            // cmFilterInitialization
            // 
            this.cmFilterInitialization.Image = global::Jalrirel.VIZZARD.Properties.Resources.Control_필터초기화_16;
            this.cmFilterInitialization.Name = "cmFilterInitialization";
            this.cmFilterInitialization.Size = new System.Drawing.Size(165, 30);
            this.cmFilterInitialization.Text = "필터 초기화";
            this.cmFilterInitialization.Click += new System.EventHandler(this.cmFilterInitialization_Click);
            // 
            // gvClashTestResult
            // 
            this.gvClashTestResult.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gcClashTestResultItem1,
            this.gcClashTestResultItem1_1,
            this.gcClashTestResultItem1_2,
            this.gcClashTestResultItem2,
            this.gcClashTestResultItem2_1,
            this.gcClashTestResultItem2_2,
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
            this.gcClashTestResultAssemblyNodeA,
            this.gcClashTestResultAssemblyNodeB,
            this.gcClashTestResultExcept,
            this.gcPartNodeA,
            this.gcPartNodeB,
            this.gcPartNodeAParent1,
            this.gcPartNodeAParent2,
            this.gcPartNodeBParent1,
            this.gcPartNodeBParent2,
            this.gcAssemblyNodeA,
            this.gcAssemblyNodeB,
            this.gcShapeType,
            this.gcExcludingTitle,
            this.gcExport});
            this.gvClashTestResult.GridControl = this.gcClashTestResult;
            this.gvClashTestResult.GroupPanelText = "그룹으로 지정하고자 하는 컬럼을 Drag & Drop 하십시오.";
            this.gvClashTestResult.GroupSummary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Count, "", null, " ({0})")});
            this.gvClashTestResult.IndicatorWidth = 80;
            this.gvClashTestResult.Name = "gvClashTestResult";
            this.gvClashTestResult.OptionsDetail.EnableMasterViewMode = false;
            this.gvClashTestResult.OptionsDetail.ShowDetailTabs = false;
            this.gvClashTestResult.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvClashTestResult.OptionsSelection.MultiSelect = true;
            this.gvClashTestResult.OptionsView.ColumnAutoWidth = false;
            this.gvClashTestResult.OptionsView.ShowAutoFilterRow = true;
            this.gvClashTestResult.OptionsView.ShowChildrenInGroupPanel = true;
            this.gvClashTestResult.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.gvClashTestResult.OptionsView.ShowGroupPanel = false;
            this.gvClashTestResult.PreviewFieldName = "Snapshot1";
            this.gvClashTestResult.RowCellClick += new DevExpress.XtraGrid.Views.Grid.RowCellClickEventHandler(this.gvClashTestResult_RowCellClick);
            this.gvClashTestResult.CustomDrawColumnHeader += new DevExpress.XtraGrid.Views.Grid.ColumnHeaderCustomDrawEventHandler(this.gvClashTestResult_CustomDrawColumnHeader);
            this.gvClashTestResult.CustomDrawRowIndicator += new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(this.gridView1_CustomDrawRowIndicator);
            this.gvClashTestResult.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.gvClashTestResult_CustomDrawCell);
            this.gvClashTestResult.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(this.gvClashTestResult_RowStyle);
            this.gvClashTestResult.CustomRowCellEdit += new DevExpress.XtraGrid.Views.Grid.CustomRowCellEditEventHandler(this.gvClashTestResult_CustomRowCellEdit);
            this.gvClashTestResult.SelectionChanged += new DevExpress.Data.SelectionChangedEventHandler(this.gvClashTestResult_SelectionChanged);
            this.gvClashTestResult.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gridView1_FocusedRowChanged);
            this.gvClashTestResult.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gvClashTestResult_CellValueChanged);
            this.gvClashTestResult.ColumnFilterChanged += new System.EventHandler(this.gvClashTestResult_ColumnFilterChanged);
            this.gvClashTestResult.FilterEditorCreated += new DevExpress.XtraGrid.Views.Base.FilterControlEventHandler(this.gvClashTestResult_FilterEditorCreated);
            this.gvClashTestResult.CustomUnboundColumnData += new DevExpress.XtraGrid.Views.Base.CustomColumnDataEventHandler(this.gvClashTestResult_CustomUnboundColumnData);
            this.gvClashTestResult.Click += new System.EventHandler(this.gvClashTestResult_Click);
            this.gvClashTestResult.DoubleClick += new System.EventHandler(this.gridView1_DoubleClick);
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
            this.gcClashTestResultItem1.VisibleIndex = 1;
            this.gcClashTestResultItem1.Width = 133;
            // 
            // gcClashTestResultItem1_1
            // 
            this.gcClashTestResultItem1_1.AppearanceHeader.Options.UseTextOptions = true;
            this.gcClashTestResultItem1_1.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcClashTestResultItem1_1.Caption = "항목1상위1단계";
            this.gcClashTestResultItem1_1.FieldName = "NodeAParent1Name";
            this.gcClashTestResultItem1_1.Name = "gcClashTestResultItem1_1";
            this.gcClashTestResultItem1_1.OptionsColumn.AllowEdit = false;
            this.gcClashTestResultItem1_1.OptionsColumn.AllowMove = false;
            this.gcClashTestResultItem1_1.OptionsColumn.AllowShowHide = false;
            this.gcClashTestResultItem1_1.Width = 95;
            // 
            // gcClashTestResultItem1_2
            // 
            this.gcClashTestResultItem1_2.AppearanceHeader.Options.UseTextOptions = true;
            this.gcClashTestResultItem1_2.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcClashTestResultItem1_2.Caption = "항목1상위2단계";
            this.gcClashTestResultItem1_2.FieldName = "NodeAParent2Name";
            this.gcClashTestResultItem1_2.Name = "gcClashTestResultItem1_2";
            this.gcClashTestResultItem1_2.OptionsColumn.AllowEdit = false;
            this.gcClashTestResultItem1_2.OptionsColumn.AllowMove = false;
            this.gcClashTestResultItem1_2.OptionsColumn.AllowShowHide = false;
            this.gcClashTestResultItem1_2.Width = 95;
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
            this.gcClashTestResultItem2.VisibleIndex = 2;
            this.gcClashTestResultItem2.Width = 133;
            // 
            // gcClashTestResultItem2_1
            // 
            this.gcClashTestResultItem2_1.AppearanceHeader.Options.UseTextOptions = true;
            this.gcClashTestResultItem2_1.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcClashTestResultItem2_1.Caption = "항목2상위1단계";
            this.gcClashTestResultItem2_1.FieldName = "NodeBParent1Name";
            this.gcClashTestResultItem2_1.Name = "gcClashTestResultItem2_1";
            this.gcClashTestResultItem2_1.OptionsColumn.AllowEdit = false;
            this.gcClashTestResultItem2_1.OptionsColumn.AllowMove = false;
            this.gcClashTestResultItem2_1.OptionsColumn.AllowShowHide = false;
            this.gcClashTestResultItem2_1.Width = 95;
            // 
            // gcClashTestResultItem2_2
            // 
            this.gcClashTestResultItem2_2.AppearanceHeader.Options.UseTextOptions = true;
            this.gcClashTestResultItem2_2.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcClashTestResultItem2_2.Caption = "항목2상위2단계";
            this.gcClashTestResultItem2_2.FieldName = "NodeBParent2Name";
            this.gcClashTestResultItem2_2.Name = "gcClashTestResultItem2_2";
            this.gcClashTestResultItem2_2.OptionsColumn.AllowEdit = false;
            this.gcClashTestResultItem2_2.OptionsColumn.AllowMove = false;
            this.gcClashTestResultItem2_2.OptionsColumn.AllowShowHide = false;
            this.gcClashTestResultItem2_2.Width = 95;
            // 
            // gcClashTestResultStatus
            // 
            this.gcClashTestResultStatus.AppearanceCell.Options.UseTextOptions = true;
            this.gcClashTestResultStatus.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcClashTestResultStatus.AppearanceHeader.Options.UseTextOptions = true;
            this.gcClashTestResultStatus.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcClashTestResultStatus.Caption = "상태";
            this.gcClashTestResultStatus.FieldName = "ResultFlagString";
            this.gcClashTestResultStatus.Name = "gcClashTestResultStatus";
            this.gcClashTestResultStatus.OptionsColumn.AllowEdit = false;
            this.gcClashTestResultStatus.OptionsColumn.AllowMove = false;
            this.gcClashTestResultStatus.OptionsColumn.AllowShowHide = false;
            this.gcClashTestResultStatus.OptionsColumn.FixedWidth = true;
            this.gcClashTestResultStatus.Visible = true;
            this.gcClashTestResultStatus.VisibleIndex = 3;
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
            this.gcClashTestResultType.OptionsFilter.AllowAutoFilter = false;
            this.gcClashTestResultType.OptionsFilter.AllowFilter = false;
            this.gcClashTestResultType.Visible = true;
            this.gcClashTestResultType.VisibleIndex = 4;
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
            this.gcClashTestResultDistance.VisibleIndex = 5;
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
            this.gcClashTestResultPosX.VisibleIndex = 6;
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
            this.gcClashTestResultPosY.VisibleIndex = 7;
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
            this.gcClashTestResultPosZ.VisibleIndex = 8;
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
            this.gcClashTestResultIsSnapshot1.OptionsColumn.FixedWidth = true;
            this.gcClashTestResultIsSnapshot1.Visible = true;
            this.gcClashTestResultIsSnapshot1.VisibleIndex = 9;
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
            this.gcClashTestResultIsSnapshot2.OptionsColumn.FixedWidth = true;
            this.gcClashTestResultIsSnapshot2.Visible = true;
            this.gcClashTestResultIsSnapshot2.VisibleIndex = 10;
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
            this.gcClashTestResultIsSnapshot3.OptionsColumn.FixedWidth = true;
            this.gcClashTestResultIsSnapshot3.Visible = true;
            this.gcClashTestResultIsSnapshot3.VisibleIndex = 11;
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
            this.gcClashTestResultIsSnapshot4.OptionsColumn.FixedWidth = true;
            this.gcClashTestResultIsSnapshot4.Visible = true;
            this.gcClashTestResultIsSnapshot4.VisibleIndex = 12;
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
            this.gcClashTestResultComment.VisibleIndex = 13;
            this.gcClashTestResultComment.Width = 100;
            // 
            // gcClashTestResultAssemblyNodeA
            // 
            this.gcClashTestResultAssemblyNodeA.Caption = "NodePath1";
            this.gcClashTestResultAssemblyNodeA.FieldName = "AssemblyNodeA";
            this.gcClashTestResultAssemblyNodeA.Name = "gcClashTestResultAssemblyNodeA";
            this.gcClashTestResultAssemblyNodeA.OptionsColumn.AllowEdit = false;
            this.gcClashTestResultAssemblyNodeA.OptionsColumn.AllowMove = false;
            this.gcClashTestResultAssemblyNodeA.OptionsColumn.AllowShowHide = false;
            // 
            // gcClashTestResultAssemblyNodeB
            // 
            this.gcClashTestResultAssemblyNodeB.Caption = "NodePath2";
            this.gcClashTestResultAssemblyNodeB.FieldName = "AssemblyNodeB";
            this.gcClashTestResultAssemblyNodeB.Name = "gcClashTestResultAssemblyNodeB";
            this.gcClashTestResultAssemblyNodeB.OptionsColumn.AllowEdit = false;
            this.gcClashTestResultAssemblyNodeB.OptionsColumn.AllowMove = false;
            this.gcClashTestResultAssemblyNodeB.OptionsColumn.AllowShowHide = false;
            // 
            // gcClashTestResultExcept
            // 
            this.gcClashTestResultExcept.Caption = "제외상태";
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
            // gcPartNodeA
            // 
            this.gcPartNodeA.Caption = "파트노드1";
            this.gcPartNodeA.FieldName = "PartNodeA";
            this.gcPartNodeA.Name = "gcPartNodeA";
            this.gcPartNodeA.OptionsColumn.AllowEdit = false;
            this.gcPartNodeA.OptionsColumn.AllowMove = false;
            this.gcPartNodeA.OptionsColumn.AllowShowHide = false;
            // 
            // gcPartNodeB
            // 
            this.gcPartNodeB.Caption = "파트노드2";
            this.gcPartNodeB.FieldName = "PartNodeB";
            this.gcPartNodeB.Name = "gcPartNodeB";
            this.gcPartNodeB.OptionsColumn.AllowEdit = false;
            this.gcPartNodeB.OptionsColumn.AllowMove = false;
            this.gcPartNodeB.OptionsColumn.AllowShowHide = false;
            // 
            // gcPartNodeAParent1
            // 
            this.gcPartNodeAParent1.Caption = "파트1상위1단계";
            this.gcPartNodeAParent1.FieldName = "PartNodeAParent1Name";
            this.gcPartNodeAParent1.Name = "gcPartNodeAParent1";
            this.gcPartNodeAParent1.OptionsColumn.AllowEdit = false;
            this.gcPartNodeAParent1.OptionsColumn.AllowMove = false;
            this.gcPartNodeAParent1.OptionsColumn.AllowShowHide = false;
            // 
            // gcPartNodeAParent2
            // 
            this.gcPartNodeAParent2.Caption = "파트1상위2단계";
            this.gcPartNodeAParent2.FieldName = "PartNodeAParent2Name";
            this.gcPartNodeAParent2.Name = "gcPartNodeAParent2";
            this.gcPartNodeAParent2.OptionsColumn.AllowEdit = false;
            this.gcPartNodeAParent2.OptionsColumn.AllowMove = false;
            this.gcPartNodeAParent2.OptionsColumn.AllowShowHide = false;
            // 
            // gcPartNodeBParent1
            // 
            this.gcPartNodeBParent1.Caption = "파트2상위1단계";
            this.gcPartNodeBParent1.FieldName = "PartNodeBParent1Name";
            this.gcPartNodeBParent1.Name = "gcPartNodeBParent1";
            this.gcPartNodeBParent1.OptionsColumn.AllowEdit = false;
            this.gcPartNodeBParent1.OptionsColumn.AllowMove = false;
            this.gcPartNodeBParent1.OptionsColumn.AllowShowHide = false;
            // 
            // gcPartNodeBParent2
            // 
            this.gcPartNodeBParent2.Caption = "파트2상위2단계";
            this.gcPartNodeBParent2.FieldName = "PartNodeBParent2Name";
            this.gcPartNodeBParent2.Name = "gcPartNodeBParent2";
            this.gcPartNodeBParent2.OptionsColumn.AllowEdit = false;
            this.gcPartNodeBParent2.OptionsColumn.AllowMove = false;
            this.gcPartNodeBParent2.OptionsColumn.AllowShowHide = false;
            // 
            // gcAssemblyNodeA
            // 
            this.gcAssemblyNodeA.Caption = "어셈블리노드1";
            this.gcAssemblyNodeA.FieldName = "AssemblyNodeA";
            this.gcAssemblyNodeA.Name = "gcAssemblyNodeA";
            this.gcAssemblyNodeA.OptionsColumn.AllowEdit = false;
            this.gcAssemblyNodeA.OptionsColumn.AllowMove = false;
            this.gcAssemblyNodeA.OptionsColumn.AllowShowHide = false;
            // 
            // gcAssemblyNodeB
            // 
            this.gcAssemblyNodeB.Caption = "어셈블리노드2";
            this.gcAssemblyNodeB.FieldName = "AssemblyNodeB";
            this.gcAssemblyNodeB.Name = "gcAssemblyNodeB";
            this.gcAssemblyNodeB.OptionsColumn.AllowEdit = false;
            this.gcAssemblyNodeB.OptionsColumn.AllowMove = false;
            this.gcAssemblyNodeB.OptionsColumn.AllowShowHide = false;
            // 
            // gcShapeType
            // 
            this.gcShapeType.Caption = "ShapeType";
            this.gcShapeType.FieldName = "ShapeType";
            this.gcShapeType.Name = "gcShapeType";
            this.gcShapeType.OptionsColumn.AllowEdit = false;
            this.gcShapeType.OptionsColumn.AllowMove = false;
            this.gcShapeType.OptionsColumn.AllowShowHide = false;
            // 
            // gcExcludingTitle
            // 
            this.gcExcludingTitle.AppearanceHeader.Options.UseTextOptions = true;
            this.gcExcludingTitle.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcExcludingTitle.Caption = "제외사유";
            this.gcExcludingTitle.FieldName = "ExcludingRule";
            this.gcExcludingTitle.Name = "gcExcludingTitle";
            this.gcExcludingTitle.Visible = true;
            this.gcExcludingTitle.VisibleIndex = 14;
            // 
            // gcExport
            // 
            this.gcExport.Caption = "내보내기";
            this.gcExport.ColumnEdit = this.riceExport;
            this.gcExport.FieldName = "IsExport";
            this.gcExport.Name = "gcExport";
            this.gcExport.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gcExport.OptionsFilter.AllowAutoFilter = false;
            this.gcExport.OptionsFilter.AllowFilter = false;
            this.gcExport.Visible = true;
            this.gcExport.VisibleIndex = 0;
            this.gcExport.Width = 80;
            // 
            // riceExport
            // 
            this.riceExport.AutoHeight = false;
            this.riceExport.Name = "riceExport";
            this.riceExport.CheckedChanged += new System.EventHandler(this.riceExport_CheckedChanged);
            // 
            // repositoryItemMemoExEdit1
            // 
            this.repositoryItemMemoExEdit1.AutoHeight = false;
            this.repositoryItemMemoExEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemMemoExEdit1.Name = "repositoryItemMemoExEdit1";
            // 
            // splitContainerControl1
            // 
            this.splitContainerControl1.Collapsed = true;
            this.splitContainerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl1.FixedPanel = DevExpress.XtraEditors.SplitFixedPanel.Panel2;
            this.splitContainerControl1.Horizontal = false;
            this.splitContainerControl1.Location = new System.Drawing.Point(0, 0);
            this.splitContainerControl1.Name = "splitContainerControl1";
            // 
            // splitContainerControl1.Panel1
            // 
            this.splitContainerControl1.Panel1.Controls.Add(this.layoutControl1);
            // 
            // splitContainerControl1.Panel2
            // 
            this.splitContainerControl1.Panel2.Controls.Add(this.splitContainerControl2);
            this.splitContainerControl1.PanelVisibility = DevExpress.XtraEditors.SplitPanelVisibility.Panel1;
            this.splitContainerControl1.Size = new System.Drawing.Size(1311, 398);
            this.splitContainerControl1.SplitterPosition = 99;
            this.splitContainerControl1.TabIndex = 1;
            this.splitContainerControl1.Text = "splitContainerControl1";
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.ckClearance);
            this.layoutControl1.Controls.Add(this.lbStatus);
            this.layoutControl1.Controls.Add(this.ckPermeate);
            this.layoutControl1.Controls.Add(this.ckContact);
            this.layoutControl1.Controls.Add(this.ckApproach);
            this.layoutControl1.Controls.Add(this.btnCompareExport);
            this.layoutControl1.Controls.Add(this.rgCompare);
            this.layoutControl1.Controls.Add(this.lbResult);
            this.layoutControl1.Controls.Add(this.gcClashTestResult);
            this.layoutControl1.Controls.Add(this.btnResultFlag);
            this.layoutControl1.Controls.Add(this.cbResultFlag);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(483, 234, 250, 350);
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(1311, 398);
            this.layoutControl1.TabIndex = 4;
            this.layoutControl1.Text = "layoutControl1";
            this.layoutControl1.PopupMenuShowing += new DevExpress.XtraLayout.PopupMenuShowingEventHandler(this.layoutControl1_PopupMenuShowing);
            // 
            // ckClearance
            // 
            this.ckClearance.Location = new System.Drawing.Point(321, 3);
            this.ckClearance.Name = "ckClearance";
            this.ckClearance.Properties.Caption = "여유";
            this.ckClearance.Size = new System.Drawing.Size(83, 19);
            this.ckClearance.StyleController = this.layoutControl1;
            this.ckClearance.TabIndex = 11;
            this.ckClearance.CheckedChanged += new System.EventHandler(this.ckClearance_CheckedChanged);
            // 
            // lbStatus
            // 
            this.lbStatus.Location = new System.Drawing.Point(1087, 3);
            this.lbStatus.Name = "lbStatus";
            this.lbStatus.Size = new System.Drawing.Size(28, 14);
            this.lbStatus.StyleController = this.layoutControl1;
            this.lbStatus.TabIndex = 10;
            this.lbStatus.Text = "상태 :";
            // 
            // ckPermeate
            // 
            this.ckPermeate.EditValue = true;
            this.ckPermeate.Location = new System.Drawing.Point(608, 3);
            this.ckPermeate.Name = "ckPermeate";
            this.ckPermeate.Properties.Caption = "침투";
            this.ckPermeate.Size = new System.Drawing.Size(82, 19);
            this.ckPermeate.StyleController = this.layoutControl1;
            this.ckPermeate.TabIndex = 9;
            this.ckPermeate.CheckedChanged += new System.EventHandler(this.ckPermeate_CheckedChanged);
            // 
            // ckContact
            // 
            this.ckContact.Location = new System.Drawing.Point(528, 3);
            this.ckContact.Name = "ckContact";
            this.ckContact.Properties.Caption = "접촉";
            this.ckContact.Size = new System.Drawing.Size(76, 19);
            this.ckContact.StyleController = this.layoutControl1;
            this.ckContact.TabIndex = 8;
            this.ckContact.CheckedChanged += new System.EventHandler(this.ckContact_CheckedChanged);
            // 
            // ckApproach
            // 
            this.ckApproach.Location = new System.Drawing.Point(451, 3);
            this.ckApproach.Name = "ckApproach";
            this.ckApproach.Properties.Caption = "근접";
            this.ckApproach.Size = new System.Drawing.Size(73, 19);
            this.ckApproach.StyleController = this.layoutControl1;
            this.ckApproach.TabIndex = 7;
            this.ckApproach.CheckedChanged += new System.EventHandler(this.ckApproach_CheckedChanged);
            // 
            // btnCompareExport
            // 
            this.btnCompareExport.Location = new System.Drawing.Point(994, 3);
            this.btnCompareExport.MaximumSize = new System.Drawing.Size(100, 0);
            this.btnCompareExport.Name = "btnCompareExport";
            this.btnCompareExport.Size = new System.Drawing.Size(89, 22);
            this.btnCompareExport.StyleController = this.layoutControl1;
            this.btnCompareExport.TabIndex = 6;
            this.btnCompareExport.Text = "결과출력";
            this.btnCompareExport.Click += new System.EventHandler(this.btnCompareExport_Click);
            // 
            // rgCompare
            // 
            this.rgCompare.Location = new System.Drawing.Point(737, 3);
            this.rgCompare.MaximumSize = new System.Drawing.Size(250, 0);
            this.rgCompare.Name = "rgCompare";
            this.rgCompare.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(),
            new DevExpress.XtraEditors.Controls.RadioGroupItem()});
            this.rgCompare.Size = new System.Drawing.Size(250, 25);
            this.rgCompare.StyleController = this.layoutControl1;
            this.rgCompare.TabIndex = 5;
            // 
            // lbResult
            // 
            this.lbResult.Location = new System.Drawing.Point(3, 3);
            this.lbResult.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.lbResult.Name = "lbResult";
            this.lbResult.Size = new System.Drawing.Size(20, 14);
            this.lbResult.StyleController = this.layoutControl1;
            this.lbResult.TabIndex = 1;
            this.lbResult.Text = "결과";
            // 
            // btnResultFlag
            // 
            this.btnResultFlag.Location = new System.Drawing.Point(1219, 3);
            this.btnResultFlag.MaximumSize = new System.Drawing.Size(100, 0);
            this.btnResultFlag.Name = "btnResultFlag";
            this.btnResultFlag.Size = new System.Drawing.Size(89, 22);
            this.btnResultFlag.StyleController = this.layoutControl1;
            this.btnResultFlag.TabIndex = 3;
            this.btnResultFlag.Text = "상태변경";
            this.btnResultFlag.Click += new System.EventHandler(this.btnResultFlag_Click);
            // 
            // cbResultFlag
            // 
            this.cbResultFlag.EditValue = "신규";
            this.cbResultFlag.Location = new System.Drawing.Point(1119, 3);
            this.cbResultFlag.MaximumSize = new System.Drawing.Size(100, 0);
            this.cbResultFlag.Name = "cbResultFlag";
            this.cbResultFlag.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbResultFlag.Properties.Items.AddRange(new object[] {
            "신규",
            "확인",
            "확정",
            "보류"});
            this.cbResultFlag.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.cbResultFlag.Size = new System.Drawing.Size(96, 20);
            this.cbResultFlag.StyleController = this.layoutControl1;
            this.cbResultFlag.TabIndex = 2;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "Root";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.layoutControlItem3,
            this.emptySpaceItem1,
            this.layoutControlItem4,
            this.lciOverlap,
            this.layoutControlItem6,
            this.lciApproach,
            this.layoutControlItem8,
            this.layoutControlItem9,
            this.lciState,
            this.layoutControlItem2,
            this.lciClearance});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.layoutControlGroup1.ShowInCustomizationForm = false;
            this.layoutControlGroup1.Size = new System.Drawing.Size(1311, 398);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.lbResult;
            this.layoutControlItem1.CustomizationFormText = "layoutControlItem1";
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(24, 29);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.btnResultFlag;
            this.layoutControlItem3.CustomizationFormText = "layoutControlItem3";
            this.layoutControlItem3.Location = new System.Drawing.Point(1216, 0);
            this.layoutControlItem3.MaxSize = new System.Drawing.Size(93, 26);
            this.layoutControlItem3.MinSize = new System.Drawing.Size(93, 26);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(93, 29);
            this.layoutControlItem3.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
            this.emptySpaceItem1.Location = new System.Drawing.Point(24, 0);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(261, 29);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.gcClashTestResult;
            this.layoutControlItem4.CustomizationFormText = "layoutControlItem4";
            this.layoutControlItem4.Location = new System.Drawing.Point(0, 29);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(1309, 367);
            this.layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem4.TextVisible = false;
            // 
            // lciOverlap
            // 
            this.lciOverlap.Control = this.rgCompare;
            this.lciOverlap.CustomizationFormText = "중복보기";
            this.lciOverlap.Location = new System.Drawing.Point(691, 0);
            this.lciOverlap.MaxSize = new System.Drawing.Size(300, 0);
            this.lciOverlap.MinSize = new System.Drawing.Size(300, 29);
            this.lciOverlap.Name = "lciOverlap";
            this.lciOverlap.Size = new System.Drawing.Size(300, 29);
            this.lciOverlap.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lciOverlap.Text = "중복보기";
            this.lciOverlap.TextSize = new System.Drawing.Size(40, 14);
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.btnCompareExport;
            this.layoutControlItem6.CustomizationFormText = "layoutControlItem6";
            this.layoutControlItem6.Location = new System.Drawing.Point(991, 0);
            this.layoutControlItem6.MaxSize = new System.Drawing.Size(93, 26);
            this.layoutControlItem6.MinSize = new System.Drawing.Size(93, 26);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(93, 29);
            this.layoutControlItem6.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem6.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem6.TextVisible = false;
            // 
            // lciApproach
            // 
            this.lciApproach.Control = this.ckApproach;
            this.lciApproach.CustomizationFormText = "타입 : ";
            this.lciApproach.Location = new System.Drawing.Point(405, 0);
            this.lciApproach.MaxSize = new System.Drawing.Size(120, 29);
            this.lciApproach.MinSize = new System.Drawing.Size(120, 29);
            this.lciApproach.Name = "lciApproach";
            this.lciApproach.Size = new System.Drawing.Size(120, 29);
            this.lciApproach.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lciApproach.Text = "타입 : ";
            this.lciApproach.TextSize = new System.Drawing.Size(40, 14);
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.Control = this.ckContact;
            this.layoutControlItem8.CustomizationFormText = "layoutControlItem8";
            this.layoutControlItem8.Location = new System.Drawing.Point(525, 0);
            this.layoutControlItem8.MaxSize = new System.Drawing.Size(80, 29);
            this.layoutControlItem8.MinSize = new System.Drawing.Size(80, 29);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new System.Drawing.Size(80, 29);
            this.layoutControlItem8.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem8.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem8.TextVisible = false;
            // 
            // layoutControlItem9
            // 
            this.layoutControlItem9.Control = this.ckPermeate;
            this.layoutControlItem9.CustomizationFormText = "layoutControlItem9";
            this.layoutControlItem9.Location = new System.Drawing.Point(605, 0);
            this.layoutControlItem9.MaxSize = new System.Drawing.Size(86, 29);
            this.layoutControlItem9.MinSize = new System.Drawing.Size(86, 29);
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.Size = new System.Drawing.Size(86, 29);
            this.layoutControlItem9.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem9.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem9.TextVisible = false;
            // 
            // lciState
            // 
            this.lciState.Control = this.cbResultFlag;
            this.lciState.CustomizationFormText = "상태";
            this.lciState.Location = new System.Drawing.Point(1116, 0);
            this.lciState.MaxSize = new System.Drawing.Size(100, 24);
            this.lciState.MinSize = new System.Drawing.Size(100, 24);
            this.lciState.Name = "lciState";
            this.lciState.Size = new System.Drawing.Size(100, 29);
            this.lciState.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lciState.Text = "상태 : ";
            this.lciState.TextSize = new System.Drawing.Size(0, 0);
            this.lciState.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.lbStatus;
            this.layoutControlItem2.CustomizationFormText = "layoutControlItem2";
            this.layoutControlItem2.Location = new System.Drawing.Point(1084, 0);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(32, 29);
            this.layoutControlItem2.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem2.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextToControlDistance = 0;
            this.layoutControlItem2.TextVisible = false;
            // 
            // lciClearance
            // 
            this.lciClearance.Control = this.ckClearance;
            this.lciClearance.Location = new System.Drawing.Point(285, 0);
            this.lciClearance.MaxSize = new System.Drawing.Size(120, 29);
            this.lciClearance.MinSize = new System.Drawing.Size(120, 29);
            this.lciClearance.Name = "lciClearance";
            this.lciClearance.Size = new System.Drawing.Size(120, 29);
            this.lciClearance.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lciClearance.Text = "타입 :";
            this.lciClearance.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.lciClearance.TextSize = new System.Drawing.Size(28, 14);
            this.lciClearance.TextToControlDistance = 5;
            // 
            // splitContainerControl2
            // 
            this.splitContainerControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl2.Location = new System.Drawing.Point(0, 0);
            this.splitContainerControl2.Name = "splitContainerControl2";
            // 
            // splitContainerControl2.Panel1
            // 
            this.splitContainerControl2.Panel1.Controls.Add(this.groupControl1);
            this.splitContainerControl2.Panel1.MinSize = 300;
            this.splitContainerControl2.Panel1.Text = "Panel1";
            // 
            // splitContainerControl2.Panel2
            // 
            this.splitContainerControl2.Panel2.Controls.Add(this.groupControl2);
            this.splitContainerControl2.Panel2.Text = "Panel2";
            this.splitContainerControl2.Size = new System.Drawing.Size(0, 0);
            this.splitContainerControl2.SplitterPosition = 0;
            this.splitContainerControl2.TabIndex = 2;
            this.splitContainerControl2.Text = "splitContainerControl2";
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.treeList1);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl1.Location = new System.Drawing.Point(0, 0);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(0, 0);
            this.groupControl1.TabIndex = 4;
            // 
            // treeList1
            // 
            this.treeList1.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.treeListColumn1});
            this.treeList1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeList1.ImageIndexFieldName = "NodeType";
            this.treeList1.KeyFieldName = "Index";
            this.treeList1.Location = new System.Drawing.Point(0, 20);
            this.treeList1.Name = "treeList1";
            this.treeList1.OptionsBehavior.Editable = false;
            this.treeList1.OptionsBehavior.ImmediateEditor = false;
            this.treeList1.OptionsBehavior.ShowEditorOnMouseUp = true;
            this.treeList1.OptionsNavigation.MoveOnEdit = false;
            this.treeList1.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.treeList1.OptionsSelection.MultiSelect = true;
            this.treeList1.OptionsView.ShowColumns = false;
            this.treeList1.OptionsView.ShowIndicator = false;
            this.treeList1.OptionsView.ShowVertLines = false;
            this.treeList1.ParentFieldName = "ParentIndex";
            this.treeList1.RootValue = -1;
            this.treeList1.SelectImageList = this.imageList;
            this.treeList1.Size = new System.Drawing.Size(0, 0);
            this.treeList1.TabIndex = 3;
            // 
            // treeListColumn1
            // 
            this.treeListColumn1.Caption = "treeListColumn1";
            this.treeListColumn1.FieldName = "treeListColumn1";
            this.treeListColumn1.MinWidth = 34;
            this.treeListColumn1.Name = "treeListColumn1";
            this.treeListColumn1.Visible = true;
            this.treeListColumn1.VisibleIndex = 0;
            this.treeListColumn1.Width = 92;
            // 
            // imageList
            // 
            this.imageList.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageList.ImageStream")));
            this.imageList.Images.SetKeyName(0, "Part.png");
            this.imageList.Images.SetKeyName(1, "body.png");
            this.imageList.Images.SetKeyName(2, "FILE_NODE.png");
            this.imageList.Images.SetKeyName(3, "UnloadNode1.bmp");
            // 
            // groupControl2
            // 
            this.groupControl2.Controls.Add(this.treeList2);
            this.groupControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl2.Location = new System.Drawing.Point(0, 0);
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.Size = new System.Drawing.Size(0, 0);
            this.groupControl2.TabIndex = 4;
            // 
            // treeList2
            // 
            this.treeList2.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.treeListColumn2});
            this.treeList2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeList2.ImageIndexFieldName = "NodeType";
            this.treeList2.KeyFieldName = "Index";
            this.treeList2.Location = new System.Drawing.Point(0, 20);
            this.treeList2.Name = "treeList2";
            this.treeList2.OptionsBehavior.Editable = false;
            this.treeList2.OptionsBehavior.ImmediateEditor = false;
            this.treeList2.OptionsBehavior.ShowEditorOnMouseUp = true;
            this.treeList2.OptionsNavigation.MoveOnEdit = false;
            this.treeList2.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.treeList2.OptionsSelection.MultiSelect = true;
            this.treeList2.OptionsView.ShowColumns = false;
            this.treeList2.OptionsView.ShowIndicator = false;
            this.treeList2.OptionsView.ShowVertLines = false;
            this.treeList2.ParentFieldName = "ParentIndex";
            this.treeList2.RootValue = -1;
            this.treeList2.SelectImageList = this.imageList;
            this.treeList2.Size = new System.Drawing.Size(0, 0);
            this.treeList2.TabIndex = 3;
            // 
            // treeListColumn2
            // 
            this.treeListColumn2.Caption = "treeListColumn1";
            this.treeListColumn2.FieldName = "NodeName";
            this.treeListColumn2.MinWidth = 34;
            this.treeListColumn2.Name = "treeListColumn2";
            this.treeListColumn2.Visible = true;
            this.treeListColumn2.VisibleIndex = 0;
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.gcClashTestResult;
            this.layoutControlItem5.CustomizationFormText = "layoutControlItem4";
            this.layoutControlItem5.Location = new System.Drawing.Point(0, 26);
            this.layoutControlItem5.Name = "layoutControlItem4";
            this.layoutControlItem5.Size = new System.Drawing.Size(969, 255);
            this.layoutControlItem5.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem5.TextVisible = false;
            // 
            // ClashResultControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.splitContainerControl1);
            this.Name = "ClashResultControl";
            this.Size = new System.Drawing.Size(1311, 398);
            ((System.ComponentModel.ISupportInitialize)(this.gvClashTestResultPart)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEditSnapshot)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEditComment)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcClashTestResult)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gvClashTestResult)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.riceExport)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoExEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ckClearance.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckPermeate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckContact.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckApproach.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgCompare.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbResultFlag.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciOverlap)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciApproach)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciState)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciClearance)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl2)).EndInit();
            this.splitContainerControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.treeList1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
            this.groupControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.treeList2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
