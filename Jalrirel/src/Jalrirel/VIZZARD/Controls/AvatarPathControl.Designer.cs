namespace Jalrirel.VIZZARD.Controls
{
    partial class AvatarPathControl
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AvatarPathControl));
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.scAvata = new DevExpress.XtraEditors.SplitContainerControl();
            this.gcPath = new DevExpress.XtraGrid.GridControl();
            this.cmPath = new System.Windows.Forms.ContextMenuStrip();
            this.tmAddPath = new System.Windows.Forms.ToolStripMenuItem();
            this.tmDeletePath = new System.Windows.Forms.ToolStripMenuItem();
            this.tmDeleteAllPath = new System.Windows.Forms.ToolStripMenuItem();
            this.tmShowPath = new System.Windows.Forms.ToolStripMenuItem();
            this.tmOption = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.tmShowPathAll = new System.Windows.Forms.ToolStripMenuItem();
            this.tmHidePathAll = new System.Windows.Forms.ToolStripMenuItem();
            this.gvPath = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcPathName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcItem = new DevExpress.XtraGrid.GridControl();
            this.cmItem = new System.Windows.Forms.ContextMenuStrip();
            this.tmAddPathItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tmAddPathItemRepeat = new System.Windows.Forms.ToolStripMenuItem();
            this.tmInsert = new System.Windows.Forms.ToolStripMenuItem();
            this.tmDeletePathItem = new System.Windows.Forms.ToolStripMenuItem();
            this.gvItem = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcItemNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcItemX = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcItemY = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcItemZ = new DevExpress.XtraGrid.Columns.GridColumn();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.barToolbar = new DevExpress.XtraBars.BarManager();
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.btnPathInitPos = new DevExpress.XtraBars.BarButtonItem();
            this.btnStart = new DevExpress.XtraBars.BarButtonItem();
            this.btnPause = new DevExpress.XtraBars.BarButtonItem();
            this.btnStop = new DevExpress.XtraBars.BarButtonItem();
            this.btnRepeat = new DevExpress.XtraBars.BarCheckItem();
            this.btnSaveAVI = new DevExpress.XtraBars.BarButtonItem();
            this.btnImport = new DevExpress.XtraBars.BarButtonItem();
            this.btnExport = new DevExpress.XtraBars.BarButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.scAvata)).BeginInit();
            this.scAvata.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcPath)).BeginInit();
            this.cmPath.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gvPath)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcItem)).BeginInit();
            this.cmItem.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gvItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barToolbar)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.scAvata);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 55);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(260, 712);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // scAvata
            // 
            this.scAvata.Horizontal = false;
            this.scAvata.Location = new System.Drawing.Point(2, 2);
            this.scAvata.Name = "scAvata";
            this.scAvata.Panel1.Controls.Add(this.gcPath);
            this.scAvata.Panel1.Text = "Panel1";
            this.scAvata.Panel2.Controls.Add(this.gcItem);
            this.scAvata.Panel2.Text = "Panel2";
            this.scAvata.Size = new System.Drawing.Size(256, 708);
            this.scAvata.SplitterPosition = 277;
            this.scAvata.TabIndex = 4;
            this.scAvata.Text = "splitContainerControl1";
            // 
            // gcPath
            // 
            this.gcPath.ContextMenuStrip = this.cmPath;
            this.gcPath.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcPath.Location = new System.Drawing.Point(0, 0);
            this.gcPath.MainView = this.gvPath;
            this.gcPath.Name = "gcPath";
            this.gcPath.Size = new System.Drawing.Size(256, 277);
            this.gcPath.TabIndex = 0;
            this.gcPath.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvPath});
            this.gcPath.Click += new System.EventHandler(this.gcPath_Click);
            // 
            // cmPath
            // 
            this.cmPath.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tmAddPath,
            this.tmDeletePath,
            this.tmDeleteAllPath,
            this.tmShowPath,
            this.tmOption,
            this.toolStripSeparator1,
            this.tmShowPathAll,
            this.tmHidePathAll});
            this.cmPath.Name = "cmPath";
            this.cmPath.Size = new System.Drawing.Size(167, 164);
            this.cmPath.Opening += new System.ComponentModel.CancelEventHandler(this.cmPath_Opening);
            // 
            // tmAddPath
            // 
            this.tmAddPath.Image = global::Jalrirel.VIZZARD.Properties.Resources.Control_Add_16x16;
            this.tmAddPath.Name = "tmAddPath";
            this.tmAddPath.Size = new System.Drawing.Size(166, 22);
            this.tmAddPath.Text = "추가";
            this.tmAddPath.Click += new System.EventHandler(this.tmAddPath_Click);
            // 
            // tmDeletePath
            // 
            this.tmDeletePath.Image = global::Jalrirel.VIZZARD.Properties.Resources.선택삭제_16;
            this.tmDeletePath.Name = "tmDeletePath";
            this.tmDeletePath.Size = new System.Drawing.Size(166, 22);
            this.tmDeletePath.Text = "삭제";
            this.tmDeletePath.Click += new System.EventHandler(this.tmDeletePath_Click);
            // 
            // tmDeleteAllPath
            // 
            this.tmDeleteAllPath.Image = global::Jalrirel.VIZZARD.Properties.Resources.모두삭제_16;
            this.tmDeleteAllPath.Name = "tmDeleteAllPath";
            this.tmDeleteAllPath.Size = new System.Drawing.Size(166, 22);
            this.tmDeleteAllPath.Text = "모두삭제";
            this.tmDeleteAllPath.Click += new System.EventHandler(this.tmDeleteAllPath_Click);
            // 
            // tmShowPath
            // 
            this.tmShowPath.CheckOnClick = true;
            this.tmShowPath.Image = global::Jalrirel.VIZZARD.Properties.Resources.Control_공통_보이기_16;
            this.tmShowPath.Name = "tmShowPath";
            this.tmShowPath.Size = new System.Drawing.Size(166, 22);
            this.tmShowPath.Text = "선보이기";
            this.tmShowPath.CheckedChanged += new System.EventHandler(this.tmShowPath_CheckedChanged);
            // 
            // tmOption
            // 
            this.tmOption.Image = global::Jalrirel.VIZZARD.Properties.Resources.Control_공통_편집_16;
            this.tmOption.Name = "tmOption";
            this.tmOption.Size = new System.Drawing.Size(166, 22);
            this.tmOption.Text = "환경설정";
            this.tmOption.Click += new System.EventHandler(this.tmOption_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(163, 6);
            // 
            // tmShowPathAll
            // 
            this.tmShowPathAll.Image = global::Jalrirel.VIZZARD.Properties.Resources.Control_공통_모두보이기_16;
            this.tmShowPathAll.Name = "tmShowPathAll";
            this.tmShowPathAll.Size = new System.Drawing.Size(166, 22);
            this.tmShowPathAll.Text = "전체 경로 보이기";
            this.tmShowPathAll.Click += new System.EventHandler(this.tmShowPathAll_Click);
            // 
            // tmHidePathAll
            // 
            this.tmHidePathAll.Image = global::Jalrirel.VIZZARD.Properties.Resources.Control_공통_모두숨기기_16;
            this.tmHidePathAll.Name = "tmHidePathAll";
            this.tmHidePathAll.Size = new System.Drawing.Size(166, 22);
            this.tmHidePathAll.Text = "전체 경로 숨기기";
            this.tmHidePathAll.Click += new System.EventHandler(this.tmHidePathAll_Click);
            // 
            // gvPath
            // 
            this.gvPath.Appearance.FocusedCell.BackColor = System.Drawing.SystemColors.Control;
            this.gvPath.Appearance.FocusedCell.Options.UseBackColor = true;
            this.gvPath.Appearance.FocusedRow.BackColor = System.Drawing.SystemColors.Control;
            this.gvPath.Appearance.FocusedRow.Options.UseBackColor = true;
            this.gvPath.Appearance.SelectedRow.BackColor = System.Drawing.SystemColors.Control;
            this.gvPath.Appearance.SelectedRow.Options.UseBackColor = true;
            this.gvPath.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gcPathName});
            this.gvPath.GridControl = this.gcPath;
            this.gvPath.Name = "gvPath";
            this.gvPath.OptionsView.ShowGroupPanel = false;
            this.gvPath.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gvPath_FocusedRowChanged);
            this.gvPath.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gvPath_CellValueChanged);
            this.gvPath.Click += new System.EventHandler(this.gvPath_Click);
            // 
            // gcPathName
            // 
            this.gcPathName.Caption = "경로";
            this.gcPathName.FieldName = "Name";
            this.gcPathName.Name = "gcPathName";
            this.gcPathName.Visible = true;
            this.gcPathName.VisibleIndex = 0;
            // 
            // gcItem
            // 
            this.gcItem.ContextMenuStrip = this.cmItem;
            this.gcItem.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcItem.Location = new System.Drawing.Point(0, 0);
            this.gcItem.MainView = this.gvItem;
            this.gcItem.Name = "gcItem";
            this.gcItem.Size = new System.Drawing.Size(256, 426);
            this.gcItem.TabIndex = 1;
            this.gcItem.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvItem});
            this.gcItem.DoubleClick += new System.EventHandler(this.gcItem_DoubleClick);
            // 
            // cmItem
            // 
            this.cmItem.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tmAddPathItem,
            this.tmAddPathItemRepeat,
            this.tmInsert,
            this.tmDeletePathItem});
            this.cmItem.Name = "cmItem";
            this.cmItem.Size = new System.Drawing.Size(123, 92);
            this.cmItem.Opening += new System.ComponentModel.CancelEventHandler(this.cmItem_Opening);
            // 
            // tmAddPathItem
            // 
            this.tmAddPathItem.Image = global::Jalrirel.VIZZARD.Properties.Resources.Control_Add_16x16;
            this.tmAddPathItem.Name = "tmAddPathItem";
            this.tmAddPathItem.Size = new System.Drawing.Size(122, 22);
            this.tmAddPathItem.Text = "추가";
            this.tmAddPathItem.Click += new System.EventHandler(this.tmAddPathItem_Click);
            // 
            // tmAddPathItemRepeat
            // 
            this.tmAddPathItemRepeat.Image = global::Jalrirel.VIZZARD.Properties.Resources.Control_연속추가_16;
            this.tmAddPathItemRepeat.Name = "tmAddPathItemRepeat";
            this.tmAddPathItemRepeat.Size = new System.Drawing.Size(122, 22);
            this.tmAddPathItemRepeat.Text = "연속추가";
            this.tmAddPathItemRepeat.Click += new System.EventHandler(this.tmAddPathItemRepeat_Click);
            // 
            // tmInsert
            // 
            this.tmInsert.Image = global::Jalrirel.VIZZARD.Properties.Resources.Control_삽입_16;
            this.tmInsert.Name = "tmInsert";
            this.tmInsert.Size = new System.Drawing.Size(122, 22);
            this.tmInsert.Text = "삽입";
            this.tmInsert.Click += new System.EventHandler(this.tmInsert_Click);
            // 
            // tmDeletePathItem
            // 
            this.tmDeletePathItem.Image = global::Jalrirel.VIZZARD.Properties.Resources.Control_Delete_16x16;
            this.tmDeletePathItem.Name = "tmDeletePathItem";
            this.tmDeletePathItem.Size = new System.Drawing.Size(122, 22);
            this.tmDeletePathItem.Text = "삭제";
            this.tmDeletePathItem.Click += new System.EventHandler(this.tmDeletePathItem_Click);
            // 
            // gvItem
            // 
            this.gvItem.Appearance.FocusedCell.BackColor = System.Drawing.SystemColors.Control;
            this.gvItem.Appearance.FocusedCell.Options.UseBackColor = true;
            this.gvItem.Appearance.FocusedRow.BackColor = System.Drawing.SystemColors.Control;
            this.gvItem.Appearance.FocusedRow.Options.UseBackColor = true;
            this.gvItem.Appearance.SelectedRow.BackColor = System.Drawing.SystemColors.Control;
            this.gvItem.Appearance.SelectedRow.Options.UseBackColor = true;
            this.gvItem.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gcItemNo,
            this.gcItemX,
            this.gcItemY,
            this.gcItemZ});
            this.gvItem.GridControl = this.gcItem;
            this.gvItem.Name = "gvItem";
            this.gvItem.OptionsCustomization.AllowSort = false;
            this.gvItem.OptionsView.ShowGroupPanel = false;
            this.gvItem.OptionsView.ShowIndicator = false;
            this.gvItem.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gvItem_CellValueChanged);
            this.gvItem.CellValueChanging += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gvItem_CellValueChanging);
            // 
            // gcItemNo
            // 
            this.gcItemNo.AppearanceHeader.Options.UseTextOptions = true;
            this.gcItemNo.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcItemNo.Caption = "No.";
            this.gcItemNo.FieldName = "Index";
            this.gcItemNo.Name = "gcItemNo";
            this.gcItemNo.OptionsColumn.AllowEdit = false;
            this.gcItemNo.Visible = true;
            this.gcItemNo.VisibleIndex = 0;
            // 
            // gcItemX
            // 
            this.gcItemX.AppearanceHeader.Options.UseTextOptions = true;
            this.gcItemX.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcItemX.Caption = "X";
            this.gcItemX.DisplayFormat.FormatString = "F0";
            this.gcItemX.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.gcItemX.FieldName = "X";
            this.gcItemX.Name = "gcItemX";
            this.gcItemX.Visible = true;
            this.gcItemX.VisibleIndex = 1;
            // 
            // gcItemY
            // 
            this.gcItemY.AppearanceHeader.Options.UseTextOptions = true;
            this.gcItemY.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcItemY.Caption = "Y";
            this.gcItemY.DisplayFormat.FormatString = "F0";
            this.gcItemY.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.gcItemY.FieldName = "Y";
            this.gcItemY.Name = "gcItemY";
            this.gcItemY.Visible = true;
            this.gcItemY.VisibleIndex = 2;
            // 
            // gcItemZ
            // 
            this.gcItemZ.AppearanceHeader.Options.UseTextOptions = true;
            this.gcItemZ.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcItemZ.Caption = "Z";
            this.gcItemZ.DisplayFormat.FormatString = "F0";
            this.gcItemZ.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.gcItemZ.FieldName = "Z";
            this.gcItemZ.Name = "gcItemZ";
            this.gcItemZ.Visible = true;
            this.gcItemZ.VisibleIndex = 3;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup1.Size = new System.Drawing.Size(260, 712);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.scAvata;
            this.layoutControlItem1.CustomizationFormText = "layoutControlItem1";
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(260, 712);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // barToolbar
            // 
            this.barToolbar.AllowCustomization = false;
            this.barToolbar.AllowQuickCustomization = false;
            this.barToolbar.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar1});
            this.barToolbar.DockControls.Add(this.barDockControlTop);
            this.barToolbar.DockControls.Add(this.barDockControlBottom);
            this.barToolbar.DockControls.Add(this.barDockControlLeft);
            this.barToolbar.DockControls.Add(this.barDockControlRight);
            this.barToolbar.Form = this;
            this.barToolbar.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.btnPathInitPos,
            this.btnStart,
            this.btnPause,
            this.btnStop,
            this.btnSaveAVI,
            this.btnImport,
            this.btnExport,
            this.btnRepeat});
            this.barToolbar.MainMenu = this.bar1;
            this.barToolbar.MaxItemId = 10;
            // 
            // bar1
            // 
            this.bar1.BarName = "아바타이동경로";
            this.bar1.CanDockStyle = ((DevExpress.XtraBars.BarCanDockStyle)((DevExpress.XtraBars.BarCanDockStyle.Top | DevExpress.XtraBars.BarCanDockStyle.Standalone)));
            this.bar1.DockCol = 0;
            this.bar1.DockRow = 0;
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnPathInitPos),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnStart, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnPause),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnStop),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnRepeat),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnSaveAVI, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnImport, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnExport)});
            this.bar1.OptionsBar.AllowQuickCustomization = false;
            this.bar1.OptionsBar.AutoPopupMode = DevExpress.XtraBars.BarAutoPopupMode.OnlyMenus;
            this.bar1.OptionsBar.DisableClose = true;
            this.bar1.OptionsBar.DisableCustomization = true;
            this.bar1.OptionsBar.DrawDragBorder = false;
            this.bar1.OptionsBar.MultiLine = true;
            this.bar1.OptionsBar.UseWholeRow = true;
            this.bar1.Text = "아바타이동경로";
            // 
            // btnPathInitPos
            // 
            this.btnPathInitPos.Caption = "초기위치로";
            this.btnPathInitPos.Id = 0;
            this.btnPathInitPos.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnPathInitPos.ImageOptions.Image")));
            this.btnPathInitPos.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnPathInitPos.ImageOptions.LargeImage")));
            this.btnPathInitPos.Name = "btnPathInitPos";
            this.btnPathInitPos.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnPathInitPos_ItemClick);
            // 
            // btnStart
            // 
            this.btnStart.Caption = "시작";
            this.btnStart.Id = 1;
            this.btnStart.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnStart.ImageOptions.Image")));
            this.btnStart.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnStart.ImageOptions.LargeImage")));
            this.btnStart.Name = "btnStart";
            this.btnStart.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnStart_ItemClick);
            // 
            // btnPause
            // 
            this.btnPause.Caption = "일시정지";
            this.btnPause.Id = 2;
            this.btnPause.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnPause.ImageOptions.Image")));
            this.btnPause.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnPause.ImageOptions.LargeImage")));
            this.btnPause.Name = "btnPause";
            this.btnPause.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnPause_ItemClick);
            // 
            // btnStop
            // 
            this.btnStop.Caption = "정지";
            this.btnStop.Id = 3;
            this.btnStop.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnStop.ImageOptions.Image")));
            this.btnStop.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnStop.ImageOptions.LargeImage")));
            this.btnStop.Name = "btnStop";
            this.btnStop.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnStop_ItemClick);
            // 
            // btnRepeat
            // 
            this.btnRepeat.Caption = "반복재생";
            this.btnRepeat.Id = 9;
            this.btnRepeat.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnRepeat.ImageOptions.Image")));
            this.btnRepeat.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnRepeat.ImageOptions.LargeImage")));
            this.btnRepeat.Name = "btnRepeat";
            this.btnRepeat.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.btnRepeat_CheckedChanged);
            // 
            // btnSaveAVI
            // 
            this.btnSaveAVI.Caption = "AVI저장";
            this.btnSaveAVI.Id = 6;
            this.btnSaveAVI.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnSaveAVI.ImageOptions.Image")));
            this.btnSaveAVI.Name = "btnSaveAVI";
            this.btnSaveAVI.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.btnSaveAVI.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnSaveAVI_ItemClick);
            // 
            // btnImport
            // 
            this.btnImport.Caption = "가져오기";
            this.btnImport.Id = 7;
            this.btnImport.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnImport.ImageOptions.Image")));
            this.btnImport.Name = "btnImport";
            this.btnImport.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnImport_ItemClick);
            // 
            // btnExport
            // 
            this.btnExport.Caption = "내보내기";
            this.btnExport.Id = 8;
            this.btnExport.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnExport.ImageOptions.Image")));
            this.btnExport.Name = "btnExport";
            this.btnExport.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnExport_ItemClick);
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Manager = this.barToolbar;
            this.barDockControlTop.Size = new System.Drawing.Size(260, 55);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 767);
            this.barDockControlBottom.Manager = this.barToolbar;
            this.barDockControlBottom.Size = new System.Drawing.Size(260, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 55);
            this.barDockControlLeft.Manager = this.barToolbar;
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 712);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(260, 55);
            this.barDockControlRight.Manager = this.barToolbar;
            this.barDockControlRight.Size = new System.Drawing.Size(0, 712);
            // 
            // AvatarPathControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.layoutControl1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "AvatarPathControl";
            this.Size = new System.Drawing.Size(260, 767);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.scAvata)).EndInit();
            this.scAvata.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcPath)).EndInit();
            this.cmPath.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gvPath)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcItem)).EndInit();
            this.cmItem.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gvItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barToolbar)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraEditors.SplitContainerControl scAvata;
        private DevExpress.XtraGrid.GridControl gcPath;
        private DevExpress.XtraGrid.Views.Grid.GridView gvPath;
        private DevExpress.XtraGrid.Columns.GridColumn gcPathName;
        private DevExpress.XtraGrid.GridControl gcItem;
        private DevExpress.XtraGrid.Views.Grid.GridView gvItem;
        private DevExpress.XtraGrid.Columns.GridColumn gcItemNo;
        private DevExpress.XtraGrid.Columns.GridColumn gcItemX;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraBars.BarManager barToolbar;
        private DevExpress.XtraBars.BarButtonItem btnPathInitPos;
        private DevExpress.XtraBars.BarButtonItem btnStart;
        private DevExpress.XtraBars.BarButtonItem btnPause;
        private DevExpress.XtraBars.BarButtonItem btnStop;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private System.Windows.Forms.ContextMenuStrip cmPath;
        private System.Windows.Forms.ToolStripMenuItem tmAddPath;
        private System.Windows.Forms.ToolStripMenuItem tmDeletePath;
        private System.Windows.Forms.ToolStripMenuItem tmDeleteAllPath;
        private System.Windows.Forms.ContextMenuStrip cmItem;
        private System.Windows.Forms.ToolStripMenuItem tmAddPathItem;
        private System.Windows.Forms.ToolStripMenuItem tmDeletePathItem;
        private DevExpress.XtraGrid.Columns.GridColumn gcItemY;
        private DevExpress.XtraGrid.Columns.GridColumn gcItemZ;
        private System.Windows.Forms.ToolStripMenuItem tmShowPath;
        private System.Windows.Forms.ToolStripMenuItem tmOption;
        private System.Windows.Forms.ToolStripMenuItem tmInsert;
        private DevExpress.XtraBars.Bar bar1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem tmShowPathAll;
        private System.Windows.Forms.ToolStripMenuItem tmAddPathItemRepeat;
        private System.Windows.Forms.ToolStripMenuItem tmHidePathAll;
        private DevExpress.XtraBars.BarButtonItem btnSaveAVI;
        private DevExpress.XtraBars.BarButtonItem btnImport;
        private DevExpress.XtraBars.BarButtonItem btnExport;
        private DevExpress.XtraBars.BarCheckItem btnRepeat;
    }
}
