namespace Simulation.Control
{
    public partial class SimulationCtrl : System.Windows.Forms.UserControl
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SimulationCtrl));
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            this.tabCtrl = new DevExpress.XtraTab.XtraTabControl();
            this.tpSimulationList = new DevExpress.XtraTab.XtraTabPage();
            this.layoutControl4 = new DevExpress.XtraLayout.LayoutControl();
            this.gcSimulationList = new DevExpress.XtraGrid.GridControl();
            this.cmSimulationList = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.cmExportSimulation = new System.Windows.Forms.ToolStripMenuItem();
            this.gvSimulationList = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcSimulationListProjectName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcSimulationListName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcSimulationListStartDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rideDate = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.gcSimulationListCheckDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcSimulationListEndDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcSimulationListCreator = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcSimulationListCreateDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcSimulationListState = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ricbSimulationListState = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.gcSimulationListDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            this.toolBarList = new System.Windows.Forms.ToolStrip();
            this.tsAddSimulationList = new System.Windows.Forms.ToolStripButton();
            this.tsDeleteSimulationList = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator9 = new System.Windows.Forms.ToolStripSeparator();
            this.tsOpenSimulationList = new System.Windows.Forms.ToolStripButton();
            this.tsImportSimulationList = new System.Windows.Forms.ToolStripButton();
            this.tsExportSimulationList = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.tsSimulationUpload = new System.Windows.Forms.ToolStripButton();
            this.tsSimulationDownload = new System.Windows.Forms.ToolStripButton();
            this.layoutControlGroup4 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.tpSchedule = new DevExpress.XtraTab.XtraTabPage();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.ganttCtrl = new Jalrirel.Gantt.Gantt(this.components);
            this.cmSimulationGantt = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.cmAddLinkSelection = new System.Windows.Forms.ToolStripMenuItem();
            this.cmImportLinkSelection = new System.Windows.Forms.ToolStripMenuItem();
            this.cmDeleteLink = new System.Windows.Forms.ToolStripMenuItem();
            this.cmDeleteSchedule = new System.Windows.Forms.ToolStripMenuItem();
            this.cmLinkAnimation = new System.Windows.Forms.ToolStripMenuItem();
            this.cmGanttSeperator = new System.Windows.Forms.ToolStripSeparator();
            this.cmSetSelectedNodeToggleShow = new System.Windows.Forms.ToolStripMenuItem();
            this.cmViewFocusObjectwithFitScreen = new System.Windows.Forms.ToolStripMenuItem();
            this.cmViewFocusObject = new System.Windows.Forms.ToolStripMenuItem();
            this.cmPivot = new System.Windows.Forms.ToolStripMenuItem();
            this.cmGanttSeperator1 = new System.Windows.Forms.ToolStripSeparator();
            this.cmMultiEdit = new System.Windows.Forms.ToolStripMenuItem();
            this.tsGantt = new System.Windows.Forms.ToolStrip();
            this.tsAddTask = new System.Windows.Forms.ToolStripButton();
            this.tsImportTask = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.tsAutoTask = new System.Windows.Forms.ToolStripButton();
            this.tsAutoInsertTask = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.tsUpPosition = new System.Windows.Forms.ToolStripButton();
            this.tsDownPosition = new System.Windows.Forms.ToolStripButton();
            this.tsDownLevel = new System.Windows.Forms.ToolStripButton();
            this.tsUpLevel = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.tsShowTimeitemArea = new System.Windows.Forms.ToolStripButton();
            this.tsScheduleTimeitem = new System.Windows.Forms.ToolStripButton();
            this.tsActualTimeItem = new System.Windows.Forms.ToolStripButton();
            this.tsBothTimeitem = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.tsMoveCenter = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator11 = new System.Windows.Forms.ToolStripSeparator();
            this.tsScheduleColumnSetting = new System.Windows.Forms.ToolStripButton();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.tpComposition = new DevExpress.XtraTab.XtraTabPage();
            this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            this.layoutControl5 = new DevExpress.XtraLayout.LayoutControl();
            this.toolBarEffect = new System.Windows.Forms.ToolStrip();
            this.tsAddEffect = new System.Windows.Forms.ToolStripButton();
            this.tsDeleteEffect = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            this.tsSaveEffect = new System.Windows.Forms.ToolStripButton();
            this.gcComposition = new DevExpress.XtraGrid.GridControl();
            this.gvComposition = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcCompName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcCompStartShape = new DevExpress.XtraGrid.Columns.GridColumn();
            this.riShape = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.gcCompEndShape = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcCompTransform = new DevExpress.XtraGrid.Columns.GridColumn();
            this.riTransform = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.layoutControlGroup5 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            this.splitContainerControl2 = new DevExpress.XtraEditors.SplitContainerControl();
            this.layoutControl6 = new DevExpress.XtraLayout.LayoutControl();
            this.toolBarShape = new System.Windows.Forms.ToolStrip();
            this.tsAddShape = new System.Windows.Forms.ToolStripButton();
            this.tsDeleteShape = new System.Windows.Forms.ToolStripButton();
            this.gcSimulationShape = new DevExpress.XtraGrid.GridControl();
            this.gvSimulationShape = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcAppearanceName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcAppearanceColor = new DevExpress.XtraGrid.Columns.GridColumn();
            this.riceShapeColor = new DevExpress.XtraEditors.Repository.RepositoryItemColorEdit();
            this.gcAppearanceAlpha = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rizbShapeAlpha = new DevExpress.XtraEditors.Repository.RepositoryItemZoomTrackBar();
            this.gcAppearanceType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.riAppearanceType = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.layoutControlGroup6 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem12 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControl7 = new DevExpress.XtraLayout.LayoutControl();
            this.toolBarMoveRotate = new System.Windows.Forms.ToolStrip();
            this.tsAddTransform = new System.Windows.Forms.ToolStripButton();
            this.tsDeleteTransform = new System.Windows.Forms.ToolStripButton();
            this.gcTransform = new DevExpress.XtraGrid.GridControl();
            this.gvTransform = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcTransformName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcTransformMoveAxis = new DevExpress.XtraGrid.Columns.GridColumn();
            this.riTransformAxis = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.gcTransformDistance = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcTransformRotateAxis = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcTransformRotateAngle = new DevExpress.XtraGrid.Columns.GridColumn();
            this.layoutControlGroup7 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem13 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem14 = new DevExpress.XtraLayout.LayoutControlItem();
            this.tpSimulation = new DevExpress.XtraTab.XtraTabPage();
            this.layoutControl3 = new DevExpress.XtraLayout.LayoutControl();
            this.ganttSimulation = new Jalrirel.Gantt.Gantt(this.components);
            this.cmSimulationPlay = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.cmSimulationAddAnimation = new System.Windows.Forms.ToolStripMenuItem();
            this.toolBarSimulation = new System.Windows.Forms.ToolStrip();
            this.tsSimulationFirst = new System.Windows.Forms.ToolStripButton();
            this.tsSimulationRewind = new System.Windows.Forms.ToolStripButton();
            this.tsSimulationPause = new System.Windows.Forms.ToolStripButton();
            this.tsSimulationStart = new System.Windows.Forms.ToolStripButton();
            this.tsSimulationStop = new System.Windows.Forms.ToolStripButton();
            this.tsSimulationForward = new System.Windows.Forms.ToolStripButton();
            this.tsSimulationLast = new System.Windows.Forms.ToolStripButton();
            this.tsSimulationRepeat = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator10 = new System.Windows.Forms.ToolStripSeparator();
            this.tsSimulationSaveAVI = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
            this.tsSimulationSetting = new System.Windows.Forms.ToolStripButton();
            this.layoutControlGroup3 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.tpAnimation = new DevExpress.XtraTab.XtraTabPage();
            this.layoutControl2 = new DevExpress.XtraLayout.LayoutControl();
            this.ganttAnimation = new Jalrirel.Gantt.Gantt(this.components);
            this.cmAnimationTimeItemArea = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.cmDeleteAnimationKey = new System.Windows.Forms.ToolStripMenuItem();
            this.cmAnimationGantt = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.cmAddScene = new System.Windows.Forms.ToolStripMenuItem();
            this.cmLinkAnimationModel = new System.Windows.Forms.ToolStripMenuItem();
            this.cmAddAnimationSet = new System.Windows.Forms.ToolStripMenuItem();
            this.cmUpdateAnimationSet = new System.Windows.Forms.ToolStripMenuItem();
            this.cmAddCamera = new System.Windows.Forms.ToolStripMenuItem();
            this.cmDeleteAnimation = new System.Windows.Forms.ToolStripMenuItem();
            this.tsAnimationGantt = new System.Windows.Forms.ToolStrip();
            this.tsAddAnimation = new System.Windows.Forms.ToolStripButton();
            this.tsAnimationSetMove = new System.Windows.Forms.ToolStripButton();
            this.tsAnimationSetRotate = new System.Windows.Forms.ToolStripButton();
            this.tsAnimationHandle = new System.Windows.Forms.ToolStripButton();
            this.tsAddAnimationKey = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.tsAnimationFirst = new System.Windows.Forms.ToolStripButton();
            this.tsAnimationRewind = new System.Windows.Forms.ToolStripButton();
            this.tsAnimationPause = new System.Windows.Forms.ToolStripButton();
            this.tsAnimationStart = new System.Windows.Forms.ToolStripButton();
            this.tsAnimationStop = new System.Windows.Forms.ToolStripButton();
            this.tsAnimationForward = new System.Windows.Forms.ToolStripButton();
            this.tsAnimationLast = new System.Windows.Forms.ToolStripButton();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.tabCtrl)).BeginInit();
            this.tabCtrl.SuspendLayout();
            this.tpSimulationList.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl4)).BeginInit();
            this.layoutControl4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcSimulationList)).BeginInit();
            this.cmSimulationList.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gvSimulationList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rideDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rideDate.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ricbSimulationListState)).BeginInit();
            this.toolBarList.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).BeginInit();
            this.tpSchedule.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            this.cmSimulationGantt.SuspendLayout();
            this.tsGantt.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            this.tpComposition.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            this.splitContainerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl5)).BeginInit();
            this.layoutControl5.SuspendLayout();
            this.toolBarEffect.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcComposition)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvComposition)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.riShape)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.riTransform)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl2)).BeginInit();
            this.splitContainerControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl6)).BeginInit();
            this.layoutControl6.SuspendLayout();
            this.toolBarShape.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcSimulationShape)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvSimulationShape)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.riceShapeColor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rizbShapeAlpha)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.riAppearanceType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl7)).BeginInit();
            this.layoutControl7.SuspendLayout();
            this.toolBarMoveRotate.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcTransform)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvTransform)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.riTransformAxis)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).BeginInit();
            this.tpSimulation.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl3)).BeginInit();
            this.layoutControl3.SuspendLayout();
            this.cmSimulationPlay.SuspendLayout();
            this.toolBarSimulation.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            this.tpAnimation.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).BeginInit();
            this.layoutControl2.SuspendLayout();
            this.cmAnimationTimeItemArea.SuspendLayout();
            this.cmAnimationGantt.SuspendLayout();
            this.tsAnimationGantt.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            this.SuspendLayout();
            // 
            // tabCtrl
            // 
            this.tabCtrl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabCtrl.Location = new System.Drawing.Point(0, 0);
            this.tabCtrl.Name = "tabCtrl";
            this.tabCtrl.SelectedTabPage = this.tpSimulationList;
            this.tabCtrl.Size = new System.Drawing.Size(990, 591);
            this.tabCtrl.TabIndex = 1;
            this.tabCtrl.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tpSimulationList,
            this.tpSchedule,
            this.tpComposition,
            this.tpSimulation,
            this.tpAnimation});
            this.tabCtrl.Selected += new DevExpress.XtraTab.TabPageEventHandler(this.tabCtrl_Selected);
            // 
            // tpSimulationList
            // 
            this.tpSimulationList.Controls.Add(this.layoutControl4);
            this.tpSimulationList.Name = "tpSimulationList";
            this.tpSimulationList.Size = new System.Drawing.Size(984, 562);
            this.tpSimulationList.Text = "목록";
            // 
            // layoutControl4
            // 
            this.layoutControl4.Controls.Add(this.gcSimulationList);
            this.layoutControl4.Controls.Add(this.toolBarList);
            this.layoutControl4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl4.Location = new System.Drawing.Point(0, 0);
            this.layoutControl4.Name = "layoutControl4";
            this.layoutControl4.Root = this.layoutControlGroup4;
            this.layoutControl4.Size = new System.Drawing.Size(984, 562);
            this.layoutControl4.TabIndex = 2;
            this.layoutControl4.Text = "layoutControl4";
            // 
            // gcSimulationList
            // 
            this.gcSimulationList.ContextMenuStrip = this.cmSimulationList;
            this.gcSimulationList.Location = new System.Drawing.Point(12, 47);
            this.gcSimulationList.MainView = this.gvSimulationList;
            this.gcSimulationList.Name = "gcSimulationList";
            this.gcSimulationList.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.rideDate,
            this.ricbSimulationListState});
            this.gcSimulationList.Size = new System.Drawing.Size(960, 503);
            this.gcSimulationList.TabIndex = 5;
            this.gcSimulationList.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvSimulationList});
            // 
            // cmSimulationList
            // 
            this.cmSimulationList.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cmExportSimulation});
            this.cmSimulationList.Name = "contextMenuStrip1";
            this.cmSimulationList.Size = new System.Drawing.Size(183, 26);
            this.cmSimulationList.Opening += new System.ComponentModel.CancelEventHandler(this.cmSimulationList_Opening);
            // 
            // cmExportSimulation
            // 
            this.cmExportSimulation.Image = ((System.Drawing.Image)(resources.GetObject("cmExportSimulation.Image")));
            this.cmExportSimulation.Name = "cmExportSimulation";
            this.cmExportSimulation.Size = new System.Drawing.Size(182, 22);
            this.cmExportSimulation.Text = "파일 내보내기(선택)";
            this.cmExportSimulation.Click += new System.EventHandler(this.cmExportSimulation_Click);
            // 
            // gvSimulationList
            // 
            this.gvSimulationList.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gcSimulationListProjectName,
            this.gcSimulationListName,
            this.gcSimulationListStartDate,
            this.gcSimulationListCheckDate,
            this.gcSimulationListEndDate,
            this.gcSimulationListCreator,
            this.gcSimulationListCreateDate,
            this.gcSimulationListState,
            this.gcSimulationListDescription});
            this.gvSimulationList.GridControl = this.gcSimulationList;
            this.gvSimulationList.Name = "gvSimulationList";
            this.gvSimulationList.OptionsSelection.MultiSelect = true;
            this.gvSimulationList.OptionsView.ShowDetailButtons = false;
            this.gvSimulationList.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.gvSimulationList.OptionsView.ShowGroupPanel = false;
            this.gvSimulationList.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gvSimulationList_FocusedRowChanged);
            // 
            // gcSimulationListProjectName
            // 
            this.gcSimulationListProjectName.AppearanceHeader.Options.UseTextOptions = true;
            this.gcSimulationListProjectName.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcSimulationListProjectName.Caption = "프로젝트";
            this.gcSimulationListProjectName.FieldName = "ProjectName";
            this.gcSimulationListProjectName.Name = "gcSimulationListProjectName";
            this.gcSimulationListProjectName.OptionsFilter.AllowAutoFilter = false;
            this.gcSimulationListProjectName.OptionsFilter.AllowFilter = false;
            this.gcSimulationListProjectName.Visible = true;
            this.gcSimulationListProjectName.VisibleIndex = 0;
            // 
            // gcSimulationListName
            // 
            this.gcSimulationListName.AppearanceHeader.Options.UseTextOptions = true;
            this.gcSimulationListName.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcSimulationListName.Caption = "이름";
            this.gcSimulationListName.FieldName = "Title";
            this.gcSimulationListName.Name = "gcSimulationListName";
            this.gcSimulationListName.OptionsFilter.AllowAutoFilter = false;
            this.gcSimulationListName.OptionsFilter.AllowFilter = false;
            this.gcSimulationListName.Visible = true;
            this.gcSimulationListName.VisibleIndex = 1;
            // 
            // gcSimulationListStartDate
            // 
            this.gcSimulationListStartDate.AppearanceCell.Options.UseTextOptions = true;
            this.gcSimulationListStartDate.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcSimulationListStartDate.AppearanceHeader.Options.UseTextOptions = true;
            this.gcSimulationListStartDate.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcSimulationListStartDate.Caption = "시작일";
            this.gcSimulationListStartDate.ColumnEdit = this.rideDate;
            this.gcSimulationListStartDate.FieldName = "StartDate";
            this.gcSimulationListStartDate.Name = "gcSimulationListStartDate";
            this.gcSimulationListStartDate.OptionsFilter.AllowAutoFilter = false;
            this.gcSimulationListStartDate.OptionsFilter.AllowFilter = false;
            this.gcSimulationListStartDate.Visible = true;
            this.gcSimulationListStartDate.VisibleIndex = 2;
            // 
            // rideDate
            // 
            this.rideDate.AutoHeight = false;
            this.rideDate.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.rideDate.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.rideDate.Name = "rideDate";
            // 
            // gcSimulationListCheckDate
            // 
            this.gcSimulationListCheckDate.AppearanceCell.Options.UseTextOptions = true;
            this.gcSimulationListCheckDate.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcSimulationListCheckDate.AppearanceHeader.Options.UseTextOptions = true;
            this.gcSimulationListCheckDate.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcSimulationListCheckDate.Caption = "검사일";
            this.gcSimulationListCheckDate.ColumnEdit = this.rideDate;
            this.gcSimulationListCheckDate.FieldName = "CheckedDate";
            this.gcSimulationListCheckDate.Name = "gcSimulationListCheckDate";
            this.gcSimulationListCheckDate.OptionsFilter.AllowAutoFilter = false;
            this.gcSimulationListCheckDate.OptionsFilter.AllowFilter = false;
            this.gcSimulationListCheckDate.Visible = true;
            this.gcSimulationListCheckDate.VisibleIndex = 3;
            // 
            // gcSimulationListEndDate
            // 
            this.gcSimulationListEndDate.AppearanceCell.Options.UseTextOptions = true;
            this.gcSimulationListEndDate.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcSimulationListEndDate.AppearanceHeader.Options.UseTextOptions = true;
            this.gcSimulationListEndDate.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcSimulationListEndDate.Caption = "종료일";
            this.gcSimulationListEndDate.ColumnEdit = this.rideDate;
            this.gcSimulationListEndDate.FieldName = "EndDate";
            this.gcSimulationListEndDate.Name = "gcSimulationListEndDate";
            this.gcSimulationListEndDate.OptionsFilter.AllowAutoFilter = false;
            this.gcSimulationListEndDate.OptionsFilter.AllowFilter = false;
            this.gcSimulationListEndDate.Visible = true;
            this.gcSimulationListEndDate.VisibleIndex = 4;
            // 
            // gcSimulationListCreator
            // 
            this.gcSimulationListCreator.AppearanceCell.Options.UseTextOptions = true;
            this.gcSimulationListCreator.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcSimulationListCreator.AppearanceHeader.Options.UseTextOptions = true;
            this.gcSimulationListCreator.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcSimulationListCreator.Caption = "작성자";
            this.gcSimulationListCreator.FieldName = "Creator";
            this.gcSimulationListCreator.Name = "gcSimulationListCreator";
            this.gcSimulationListCreator.OptionsFilter.AllowAutoFilter = false;
            this.gcSimulationListCreator.OptionsFilter.AllowFilter = false;
            this.gcSimulationListCreator.Visible = true;
            this.gcSimulationListCreator.VisibleIndex = 5;
            // 
            // gcSimulationListCreateDate
            // 
            this.gcSimulationListCreateDate.AppearanceCell.Options.UseTextOptions = true;
            this.gcSimulationListCreateDate.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcSimulationListCreateDate.AppearanceHeader.Options.UseTextOptions = true;
            this.gcSimulationListCreateDate.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcSimulationListCreateDate.Caption = "등록일";
            this.gcSimulationListCreateDate.ColumnEdit = this.rideDate;
            this.gcSimulationListCreateDate.FieldName = "CreateDate";
            this.gcSimulationListCreateDate.Name = "gcSimulationListCreateDate";
            this.gcSimulationListCreateDate.OptionsFilter.AllowAutoFilter = false;
            this.gcSimulationListCreateDate.OptionsFilter.AllowFilter = false;
            this.gcSimulationListCreateDate.Visible = true;
            this.gcSimulationListCreateDate.VisibleIndex = 6;
            // 
            // gcSimulationListState
            // 
            this.gcSimulationListState.AppearanceCell.Options.UseTextOptions = true;
            this.gcSimulationListState.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcSimulationListState.AppearanceHeader.Options.UseTextOptions = true;
            this.gcSimulationListState.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcSimulationListState.Caption = "현황";
            this.gcSimulationListState.ColumnEdit = this.ricbSimulationListState;
            this.gcSimulationListState.FieldName = "State";
            this.gcSimulationListState.Name = "gcSimulationListState";
            this.gcSimulationListState.OptionsFilter.AllowAutoFilter = false;
            this.gcSimulationListState.OptionsFilter.AllowFilter = false;
            this.gcSimulationListState.Visible = true;
            this.gcSimulationListState.VisibleIndex = 7;
            // 
            // ricbSimulationListState
            // 
            this.ricbSimulationListState.AutoHeight = false;
            this.ricbSimulationListState.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ricbSimulationListState.Name = "ricbSimulationListState";
            this.ricbSimulationListState.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // gcSimulationListDescription
            // 
            this.gcSimulationListDescription.AppearanceHeader.Options.UseTextOptions = true;
            this.gcSimulationListDescription.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcSimulationListDescription.Caption = "설명";
            this.gcSimulationListDescription.FieldName = "Description";
            this.gcSimulationListDescription.Name = "gcSimulationListDescription";
            this.gcSimulationListDescription.OptionsFilter.AllowAutoFilter = false;
            this.gcSimulationListDescription.OptionsFilter.AllowFilter = false;
            this.gcSimulationListDescription.Visible = true;
            this.gcSimulationListDescription.VisibleIndex = 8;
            // 
            // toolBarList
            // 
            this.toolBarList.AutoSize = false;
            this.toolBarList.Dock = System.Windows.Forms.DockStyle.None;
            this.toolBarList.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsAddSimulationList,
            this.tsDeleteSimulationList,
            this.toolStripSeparator9,
            this.tsOpenSimulationList,
            this.tsImportSimulationList,
            this.tsExportSimulationList,
            this.toolStripSeparator2,
            this.tsSimulationUpload,
            this.tsSimulationDownload});
            this.toolBarList.Location = new System.Drawing.Point(12, 12);
            this.toolBarList.Name = "toolBarList";
            this.toolBarList.Size = new System.Drawing.Size(960, 31);
            this.toolBarList.TabIndex = 4;
            this.toolBarList.Text = "toolStrip2";
            // 
            // tsAddSimulationList
            // 
            this.tsAddSimulationList.Image = ((System.Drawing.Image)(resources.GetObject("tsAddSimulationList.Image")));
            this.tsAddSimulationList.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsAddSimulationList.Name = "tsAddSimulationList";
            this.tsAddSimulationList.Size = new System.Drawing.Size(51, 28);
            this.tsAddSimulationList.Text = "추가";
            this.tsAddSimulationList.Click += new System.EventHandler(this.tsAddSimulationList_Click);
            // 
            // tsDeleteSimulationList
            // 
            this.tsDeleteSimulationList.Image = ((System.Drawing.Image)(resources.GetObject("tsDeleteSimulationList.Image")));
            this.tsDeleteSimulationList.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsDeleteSimulationList.Name = "tsDeleteSimulationList";
            this.tsDeleteSimulationList.Size = new System.Drawing.Size(51, 28);
            this.tsDeleteSimulationList.Text = "삭제";
            this.tsDeleteSimulationList.Click += new System.EventHandler(this.tsDeleteSimulationList_Click);
            // 
            // toolStripSeparator9
            // 
            this.toolStripSeparator9.Name = "toolStripSeparator9";
            this.toolStripSeparator9.Size = new System.Drawing.Size(6, 31);
            // 
            // tsOpenSimulationList
            // 
            this.tsOpenSimulationList.Image = ((System.Drawing.Image)(resources.GetObject("tsOpenSimulationList.Image")));
            this.tsOpenSimulationList.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsOpenSimulationList.Name = "tsOpenSimulationList";
            this.tsOpenSimulationList.Size = new System.Drawing.Size(51, 28);
            this.tsOpenSimulationList.Text = "열기";
            this.tsOpenSimulationList.Click += new System.EventHandler(this.tsOpenSimulationList_Click);
            // 
            // tsImportSimulationList
            // 
            this.tsImportSimulationList.Image = ((System.Drawing.Image)(resources.GetObject("tsImportSimulationList.Image")));
            this.tsImportSimulationList.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsImportSimulationList.Name = "tsImportSimulationList";
            this.tsImportSimulationList.Size = new System.Drawing.Size(75, 28);
            this.tsImportSimulationList.Text = "가져오기";
            this.tsImportSimulationList.Click += new System.EventHandler(this.tsImportSimulationList_Click);
            // 
            // tsExportSimulationList
            // 
            this.tsExportSimulationList.Image = ((System.Drawing.Image)(resources.GetObject("tsExportSimulationList.Image")));
            this.tsExportSimulationList.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsExportSimulationList.Name = "tsExportSimulationList";
            this.tsExportSimulationList.Size = new System.Drawing.Size(51, 28);
            this.tsExportSimulationList.Text = "저장";
            this.tsExportSimulationList.Click += new System.EventHandler(this.tsExportSimulationList_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 31);
            // 
            // tsSimulationUpload
            // 
            this.tsSimulationUpload.Image = ((System.Drawing.Image)(resources.GetObject("tsSimulationUpload.Image")));
            this.tsSimulationUpload.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsSimulationUpload.Name = "tsSimulationUpload";
            this.tsSimulationUpload.Size = new System.Drawing.Size(107, 28);
            this.tsSimulationUpload.Text = "서버 파일 관리";
            this.tsSimulationUpload.Click += new System.EventHandler(this.tsSimulationUpload_Click);
            // 
            // tsSimulationDownload
            // 
            this.tsSimulationDownload.Image = ((System.Drawing.Image)(resources.GetObject("tsSimulationDownload.Image")));
            this.tsSimulationDownload.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsSimulationDownload.Name = "tsSimulationDownload";
            this.tsSimulationDownload.Size = new System.Drawing.Size(82, 28);
            this.tsSimulationDownload.Text = "Download";
            this.tsSimulationDownload.Visible = false;
            this.tsSimulationDownload.Click += new System.EventHandler(this.tsSimulationDownload_Click);
            // 
            // layoutControlGroup4
            // 
            this.layoutControlGroup4.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup4.GroupBordersVisible = false;
            this.layoutControlGroup4.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem8,
            this.layoutControlItem9});
            this.layoutControlGroup4.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup4.Name = "layoutControlGroup4";
            this.layoutControlGroup4.Size = new System.Drawing.Size(984, 562);
            this.layoutControlGroup4.TextVisible = false;
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.Control = this.toolBarList;
            this.layoutControlItem8.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem8.MinSize = new System.Drawing.Size(213, 35);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new System.Drawing.Size(964, 35);
            this.layoutControlItem8.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem8.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem8.TextVisible = false;
            // 
            // layoutControlItem9
            // 
            this.layoutControlItem9.Control = this.gcSimulationList;
            this.layoutControlItem9.Location = new System.Drawing.Point(0, 35);
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.Size = new System.Drawing.Size(964, 507);
            this.layoutControlItem9.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem9.TextVisible = false;
            // 
            // tpSchedule
            // 
            this.tpSchedule.Controls.Add(this.layoutControl1);
            this.tpSchedule.Name = "tpSchedule";
            this.tpSchedule.PageEnabled = false;
            this.tpSchedule.Size = new System.Drawing.Size(984, 562);
            this.tpSchedule.Text = "일정";
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.ganttCtrl);
            this.layoutControl1.Controls.Add(this.tsGantt);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(984, 562);
            this.layoutControl1.TabIndex = 1;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // ganttCtrl
            // 
            this.ganttCtrl.AutoScrollGridEnable = true;
            this.ganttCtrl.AutoScrollTimeEnable = true;
            this.ganttCtrl.CollisionDetectionSyncron = false;
            this.ganttCtrl.ContextMenuStripTimeItemArea = null;
            this.ganttCtrl.DateScalerHeight = 46;
            this.ganttCtrl.DateScalerProperties.ContextMenuStrip = null;
            this.ganttCtrl.DateScalerProperties.FishEyeColor = System.Drawing.Color.AliceBlue;
            this.ganttCtrl.DateScalerProperties.FishEyeenabled = false;
            this.ganttCtrl.DateScalerProperties.FishEyeMagnification = default(Jalrirel.Gantt.FishEyeMagnification);
            this.ganttCtrl.DateScalerProperties.LowerBound = new System.DateTime(1000, 1, 1, 0, 0, 0, 0);
            this.ganttCtrl.DateScalerProperties.MarkerTextColor = System.Drawing.Color.Black;
            this.ganttCtrl.DateScalerProperties.ResizeType = default(Jalrirel.Gantt.ResizingType);
            this.ganttCtrl.DateScalerProperties.ScaleMarkerColor = System.Drawing.Color.Black;
            this.ganttCtrl.DateScalerProperties.ShowWeekNumbers = true;
            this.ganttCtrl.DateScalerProperties.SpanTextColor = System.Drawing.Color.SlateGray;
            this.ganttCtrl.DateScalerProperties.StartOfWeek = System.DayOfWeek.Sunday;
            this.ganttCtrl.DateScalerProperties.StartTime = new System.DateTime(2007, 2, 5, 4, 40, 33, 773);
            this.ganttCtrl.DateScalerProperties.StopTime = new System.DateTime(2007, 2, 25, 7, 13, 44, 862);
            this.ganttCtrl.DateScalerProperties.UpperBound = new System.DateTime(8000, 1, 1, 0, 0, 0, 0);
            this.ganttCtrl.DateScalerProperties.UseDayNumbersNotWeeks = false;
            this.ganttCtrl.DrawPyjamas = true;
            this.ganttCtrl.FocusedTimeItem = null;
            this.ganttCtrl.GridProperties.AutoCreateColumnsFromDataset = false;
            this.ganttCtrl.GridProperties.BackColor = System.Drawing.SystemColors.Control;
            this.ganttCtrl.GridProperties.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.ganttCtrl.GridProperties.BottomColor = System.Drawing.Color.White;
            this.ganttCtrl.GridProperties.ContextMenuStrip = this.cmSimulationGantt;
            this.ganttCtrl.GridProperties.DrawPyjamas = true;
            this.ganttCtrl.GridProperties.HasHeader = true;
            this.ganttCtrl.GridProperties.ImageList = null;
            this.ganttCtrl.GridProperties.PyjamasColor = System.Drawing.SystemColors.ControlLight;
            this.ganttCtrl.GridProperties.PyjamasGradientColor = System.Drawing.SystemColors.ControlLight;
            this.ganttCtrl.GridProperties.RootNodes_DataMember = null;
            this.ganttCtrl.GridProperties.RootNodes_DataSource = null;
            this.ganttCtrl.GridWidth = 100;
            this.ganttCtrl.ImageList = null;
            this.ganttCtrl.Location = new System.Drawing.Point(12, 47);
            this.ganttCtrl.Name = "ganttCtrl";
            this.ganttCtrl.PyjamasColor = System.Drawing.SystemColors.ControlLight;
            this.ganttCtrl.PyjamasGradientColor = System.Drawing.SystemColors.ControlLight;
            this.ganttCtrl.ScheduleMode = false;
            this.ganttCtrl.Size = new System.Drawing.Size(960, 503);
            this.ganttCtrl.TabIndex = 5;
            this.ganttCtrl.Text = "ganttCtrl";
            this.ganttCtrl.TimeMoveMarkerDate = true;
            this.ganttCtrl.TimeMoveMarkerRow = true;
            this.ganttCtrl.TodayLine = true;
            this.ganttCtrl.TodayLineColor = System.Drawing.Color.Black;
            this.ganttCtrl.TurnOffAllCollisionDetect = false;
            this.ganttCtrl.VerticalDayStripes = false;
            this.ganttCtrl.VerticalDayStripes_Days = new bool[] {
        true,
        false,
        false,
        false,
        false,
        false,
        true};
            this.ganttCtrl.VerticalDayStripesColor = System.Drawing.Color.LightGray;
            this.ganttCtrl.VerticalDayStripesHighestResolution = Jalrirel.Gantt.NonLinearTime.TimeResolution.Day;
            this.ganttCtrl.VerticalDayStripesLowestResolution = Jalrirel.Gantt.NonLinearTime.TimeResolution.Day;
            this.ganttCtrl.VerticalLines = true;
            this.ganttCtrl.VerticalLinesColor = System.Drawing.Color.Black;
            this.ganttCtrl.OnTimeItem_BeforeMove += new Jalrirel.Gantt.TimeItemEvent(this.ganttCtrl_OnTimeItem_BeforeMove);
            this.ganttCtrl.OnTimeItem_AfterMove += new Jalrirel.Gantt.TimeItemEvent(this.ganttCtrl_OnTimeItem_AfterMove);
            this.ganttCtrl.OnTimeItem_StartChange += new Jalrirel.Gantt.TimeItemEvent(this.ganttCtrl_OnTimeItem_StartChange);
            this.ganttCtrl.OnTimeItem_StopChange += new Jalrirel.Gantt.TimeItemEvent(this.ganttCtrl_OnTimeItem_StopChange);
            this.ganttCtrl.OnTimeItem_Move += new Jalrirel.Gantt.TimeItemEvent(this.ganttCtrl_OnTimeItem_Move);
            this.ganttCtrl.OnTimeItem_StartValueResize += new Jalrirel.Gantt.TimeItemEvent(this.ganttCtrl_OnTimeItem_StartValueResize);
            this.ganttCtrl.OnTimeItem_StopValueResize += new Jalrirel.Gantt.TimeItemEvent(this.ganttCtrl_OnTimeItem_StartValueResize);
            this.ganttCtrl.OnGridCellSelectChanged += new Jalrirel.Gantt.CellSelectChangedHandler(this.ganttCtrl_OnGridCellSelectChanged);
            this.ganttCtrl.OnDateScalerDrawString += new Jalrirel.Gantt.DateScalerDrawStringEventHandler(this.ganttCtrl_OnDateScalerDrawString);
            this.ganttCtrl.OnNodeInserted += new Jalrirel.Gantt.NodeEventHandler(this.ganttCtrl_OnNodeInserted);
            this.ganttCtrl.OnNodeRemove += new Jalrirel.Gantt.NodeEventHandler(this.ganttCtrl_OnNodeRemove);
            this.ganttCtrl.OnNodeSelect += new System.EventHandler(this.ganttCtrl_OnNodeSelect);
            this.ganttCtrl.OnDateScalerPaintBackground += new Jalrirel.Gantt.OffscreenDrawEvent(this.ganttCtrl_OnDateScalerPaintBackground);
            this.ganttCtrl.OnDateScalerPaintForeground += new Jalrirel.Gantt.OffscreenDrawEvent(this.ganttCtrl_OnDateScalerPaintForeground);
            this.ganttCtrl.OnTimeItemAreaPaintForeground += new Jalrirel.Gantt.OffscreenDrawEvent(this.ganttCtrl_OnTimeItemAreaPaintForeground);
            this.ganttCtrl.OnTimeItemAreaMouseDown += new System.Windows.Forms.MouseEventHandler(this.ganttCtrl_OnTimeItemAreaMouseDown);
            this.ganttCtrl.OnTimeItemAreaMouseMove += new System.Windows.Forms.MouseEventHandler(this.ganttCtrl_OnTimeItemAreaMouseMove);
            this.ganttCtrl.OnTimeItemAreaMouseUp += new System.Windows.Forms.MouseEventHandler(this.ganttCtrl_OnTimeItemAreaMouseUp);
            this.ganttCtrl.OnGridKeyDown += new System.Windows.Forms.KeyEventHandler(this.ganttCtrl_OnGridKeyDown);
            this.ganttCtrl.OnDateScalerMouseDown += new System.Windows.Forms.MouseEventHandler(this.ganttCtrl_OnDateScalerMouseDown);
            this.ganttCtrl.OnDateScalerMouseMove += new System.Windows.Forms.MouseEventHandler(this.ganttCtrl_OnDateScalerMouseMove);
            this.ganttCtrl.OnDateScalerMouseUp += new System.Windows.Forms.MouseEventHandler(this.ganttCtrl_OnDateScalerMouseUp);
            // 
            // cmSimulationGantt
            // 
            this.cmSimulationGantt.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cmAddLinkSelection,
            this.cmImportLinkSelection,
            this.cmDeleteLink,
            this.cmDeleteSchedule,
            this.cmLinkAnimation,
            this.cmGanttSeperator,
            this.cmSetSelectedNodeToggleShow,
            this.cmViewFocusObjectwithFitScreen,
            this.cmViewFocusObject,
            this.cmPivot,
            this.cmGanttSeperator1,
            this.cmMultiEdit});
            this.cmSimulationGantt.Name = "cmSimulationGantt";
            this.cmSimulationGantt.Size = new System.Drawing.Size(207, 236);
            this.cmSimulationGantt.Opening += new System.ComponentModel.CancelEventHandler(this.cmSimulationGantt_Opening);
            // 
            // cmAddLinkSelection
            // 
            this.cmAddLinkSelection.Image = ((System.Drawing.Image)(resources.GetObject("cmAddLinkSelection.Image")));
            this.cmAddLinkSelection.Name = "cmAddLinkSelection";
            this.cmAddLinkSelection.Size = new System.Drawing.Size(206, 22);
            this.cmAddLinkSelection.Text = "현재 선택 연결";
            this.cmAddLinkSelection.Click += new System.EventHandler(this.cmAddLinkSelection_Click);
            // 
            // cmImportLinkSelection
            // 
            this.cmImportLinkSelection.Image = ((System.Drawing.Image)(resources.GetObject("cmImportLinkSelection.Image")));
            this.cmImportLinkSelection.Name = "cmImportLinkSelection";
            this.cmImportLinkSelection.Size = new System.Drawing.Size(206, 22);
            this.cmImportLinkSelection.Text = "현재 선택 추가";
            this.cmImportLinkSelection.Click += new System.EventHandler(this.cmImportLinkSelection_Click);
            // 
            // cmDeleteLink
            // 
            this.cmDeleteLink.Image = ((System.Drawing.Image)(resources.GetObject("cmDeleteLink.Image")));
            this.cmDeleteLink.Name = "cmDeleteLink";
            this.cmDeleteLink.Size = new System.Drawing.Size(206, 22);
            this.cmDeleteLink.Text = "연결 지우기";
            this.cmDeleteLink.Click += new System.EventHandler(this.cmDeleteLink_Click);
            // 
            // cmDeleteSchedule
            // 
            this.cmDeleteSchedule.Image = ((System.Drawing.Image)(resources.GetObject("cmDeleteSchedule.Image")));
            this.cmDeleteSchedule.Name = "cmDeleteSchedule";
            this.cmDeleteSchedule.Size = new System.Drawing.Size(206, 22);
            this.cmDeleteSchedule.Text = "삭제";
            this.cmDeleteSchedule.Click += new System.EventHandler(this.cmDeleteSchedule_Click);
            // 
            // cmLinkAnimation
            // 
            this.cmLinkAnimation.Image = ((System.Drawing.Image)(resources.GetObject("cmLinkAnimation.Image")));
            this.cmLinkAnimation.Name = "cmLinkAnimation";
            this.cmLinkAnimation.Size = new System.Drawing.Size(206, 22);
            this.cmLinkAnimation.Text = "애니메이션 연결";
            this.cmLinkAnimation.Click += new System.EventHandler(this.cmLinkAnimation_Click);
            // 
            // cmGanttSeperator
            // 
            this.cmGanttSeperator.Name = "cmGanttSeperator";
            this.cmGanttSeperator.Size = new System.Drawing.Size(203, 6);
            // 
            // cmSetSelectedNodeToggleShow
            // 
            this.cmSetSelectedNodeToggleShow.Image = Jalrirel.VIZZARD.Properties.Resources.Control_공통_보이기_16;
            this.cmSetSelectedNodeToggleShow.Name = "cmSetSelectedNodeToggleShow";
            this.cmSetSelectedNodeToggleShow.Size = new System.Drawing.Size(206, 22);
            this.cmSetSelectedNodeToggleShow.Text = "현재 선택 켜기/끄기 ( ` )";
            this.cmSetSelectedNodeToggleShow.Click += new System.EventHandler(this.cmSetSelectedNodeToggleShow_Click);
            // 
            // cmViewFocusObjectwithFitScreen
            // 
            this.cmViewFocusObjectwithFitScreen.Image = ((System.Drawing.Image)(resources.GetObject("cmViewFocusObjectwithFitScreen.Image")));
            this.cmViewFocusObjectwithFitScreen.Name = "cmViewFocusObjectwithFitScreen";
            this.cmViewFocusObjectwithFitScreen.Size = new System.Drawing.Size(206, 22);
            this.cmViewFocusObjectwithFitScreen.Text = "개체로 비행";
            this.cmViewFocusObjectwithFitScreen.Click += new System.EventHandler(this.cmViewFocusObjectwithFitScreen_Click);
            // 
            // cmViewFocusObject
            // 
            this.cmViewFocusObject.Image = ((System.Drawing.Image)(resources.GetObject("cmViewFocusObject.Image")));
            this.cmViewFocusObject.Name = "cmViewFocusObject";
            this.cmViewFocusObject.Size = new System.Drawing.Size(206, 22);
            this.cmViewFocusObject.Text = "개체로 중심이동";
            this.cmViewFocusObject.Click += new System.EventHandler(this.cmViewFocusObject_Click);
            // 
            // cmPivot
            // 
            this.cmPivot.Image = ((System.Drawing.Image)(resources.GetObject("cmPivot.Image")));
            this.cmPivot.Name = "cmPivot";
            this.cmPivot.Size = new System.Drawing.Size(206, 22);
            this.cmPivot.Text = "피벗 설정";
            this.cmPivot.Click += new System.EventHandler(this.cmPivot_Click);
            // 
            // cmGanttSeperator1
            // 
            this.cmGanttSeperator1.Name = "cmGanttSeperator1";
            this.cmGanttSeperator1.Size = new System.Drawing.Size(203, 6);
            // 
            // cmMultiEdit
            // 
            this.cmMultiEdit.Image = ((System.Drawing.Image)(resources.GetObject("cmMultiEdit.Image")));
            this.cmMultiEdit.Name = "cmMultiEdit";
            this.cmMultiEdit.Size = new System.Drawing.Size(206, 22);
            this.cmMultiEdit.Text = "다중편집";
            this.cmMultiEdit.Click += new System.EventHandler(this.cmMultiEdit_Click);
            // 
            // tsGantt
            // 
            this.tsGantt.AutoSize = false;
            this.tsGantt.Dock = System.Windows.Forms.DockStyle.None;
            this.tsGantt.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsAddTask,
            this.tsImportTask,
            this.toolStripSeparator3,
            this.tsAutoTask,
            this.tsAutoInsertTask,
            this.toolStripSeparator4,
            this.tsUpPosition,
            this.tsDownPosition,
            this.tsDownLevel,
            this.tsUpLevel,
            this.toolStripSeparator5,
            this.tsShowTimeitemArea,
            this.tsScheduleTimeitem,
            this.tsActualTimeItem,
            this.tsBothTimeitem,
            this.toolStripSeparator6,
            this.tsMoveCenter,
            this.toolStripSeparator11,
            this.tsScheduleColumnSetting});
            this.tsGantt.Location = new System.Drawing.Point(12, 12);
            this.tsGantt.Name = "tsGantt";
            this.tsGantt.Size = new System.Drawing.Size(960, 31);
            this.tsGantt.TabIndex = 4;
            this.tsGantt.Text = "toolStrip1";
            // 
            // tsAddTask
            // 
            this.tsAddTask.Image = ((System.Drawing.Image)(resources.GetObject("tsAddTask.Image")));
            this.tsAddTask.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsAddTask.Name = "tsAddTask";
            this.tsAddTask.Size = new System.Drawing.Size(75, 28);
            this.tsAddTask.Text = "작업추가";
            this.tsAddTask.Click += new System.EventHandler(this.tsAddTask_Click);
            // 
            // tsImportTask
            // 
            this.tsImportTask.Image = ((System.Drawing.Image)(resources.GetObject("tsImportTask.Image")));
            this.tsImportTask.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsImportTask.Name = "tsImportTask";
            this.tsImportTask.Size = new System.Drawing.Size(75, 28);
            this.tsImportTask.Text = "작업삽입";
            this.tsImportTask.Click += new System.EventHandler(this.tsImportTask_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 31);
            // 
            // tsAutoTask
            // 
            this.tsAutoTask.Image = ((System.Drawing.Image)(resources.GetObject("tsAutoTask.Image")));
            this.tsAutoTask.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsAutoTask.Name = "tsAutoTask";
            this.tsAutoTask.Size = new System.Drawing.Size(99, 28);
            this.tsAutoTask.Text = "자동작업추가";
            this.tsAutoTask.Click += new System.EventHandler(this.tsAutoTask_Click);
            // 
            // tsAutoInsertTask
            // 
            this.tsAutoInsertTask.Image = ((System.Drawing.Image)(resources.GetObject("tsAutoInsertTask.Image")));
            this.tsAutoInsertTask.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsAutoInsertTask.Name = "tsAutoInsertTask";
            this.tsAutoInsertTask.Size = new System.Drawing.Size(99, 28);
            this.tsAutoInsertTask.Text = "자동작업삽입";
            this.tsAutoInsertTask.Click += new System.EventHandler(this.tsAutoInsertTask_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 31);
            // 
            // tsUpPosition
            // 
            this.tsUpPosition.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsUpPosition.Image = ((System.Drawing.Image)(resources.GetObject("tsUpPosition.Image")));
            this.tsUpPosition.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsUpPosition.Name = "tsUpPosition";
            this.tsUpPosition.Size = new System.Drawing.Size(23, 28);
            this.tsUpPosition.Text = "위로";
            this.tsUpPosition.Click += new System.EventHandler(this.tsUpPosition_Click);
            // 
            // tsDownPosition
            // 
            this.tsDownPosition.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsDownPosition.Image = ((System.Drawing.Image)(resources.GetObject("tsDownPosition.Image")));
            this.tsDownPosition.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsDownPosition.Name = "tsDownPosition";
            this.tsDownPosition.Size = new System.Drawing.Size(23, 28);
            this.tsDownPosition.Text = "아래로";
            this.tsDownPosition.Click += new System.EventHandler(this.tsDownPosition_Click);
            // 
            // tsDownLevel
            // 
            this.tsDownLevel.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsDownLevel.Image = ((System.Drawing.Image)(resources.GetObject("tsDownLevel.Image")));
            this.tsDownLevel.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsDownLevel.Name = "tsDownLevel";
            this.tsDownLevel.Size = new System.Drawing.Size(23, 28);
            this.tsDownLevel.Text = "들여쓰기";
            this.tsDownLevel.Click += new System.EventHandler(this.tsDownLevel_Click);
            // 
            // tsUpLevel
            // 
            this.tsUpLevel.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsUpLevel.Image = ((System.Drawing.Image)(resources.GetObject("tsUpLevel.Image")));
            this.tsUpLevel.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsUpLevel.Name = "tsUpLevel";
            this.tsUpLevel.Size = new System.Drawing.Size(23, 28);
            this.tsUpLevel.Text = "내어쓰기";
            this.tsUpLevel.Click += new System.EventHandler(this.tsUpLevel_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(6, 31);
            // 
            // tsShowTimeitemArea
            // 
            this.tsShowTimeitemArea.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsShowTimeitemArea.Image = ((System.Drawing.Image)(resources.GetObject("tsShowTimeitemArea.Image")));
            this.tsShowTimeitemArea.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsShowTimeitemArea.Name = "tsShowTimeitemArea";
            this.tsShowTimeitemArea.Size = new System.Drawing.Size(23, 28);
            this.tsShowTimeitemArea.Text = "차트보기";
            this.tsShowTimeitemArea.Click += new System.EventHandler(this.tsShowTimeitemArea_Click);
            // 
            // tsScheduleTimeitem
            // 
            this.tsScheduleTimeitem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsScheduleTimeitem.Image = ((System.Drawing.Image)(resources.GetObject("tsScheduleTimeitem.Image")));
            this.tsScheduleTimeitem.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsScheduleTimeitem.Name = "tsScheduleTimeitem";
            this.tsScheduleTimeitem.Size = new System.Drawing.Size(23, 28);
            this.tsScheduleTimeitem.Text = "계획";
            this.tsScheduleTimeitem.Click += new System.EventHandler(this.tsScheduleTimeitem_Click);
            // 
            // tsActualTimeItem
            // 
            this.tsActualTimeItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsActualTimeItem.Image = ((System.Drawing.Image)(resources.GetObject("tsActualTimeItem.Image")));
            this.tsActualTimeItem.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsActualTimeItem.Name = "tsActualTimeItem";
            this.tsActualTimeItem.Size = new System.Drawing.Size(23, 28);
            this.tsActualTimeItem.Text = "실적";
            this.tsActualTimeItem.Click += new System.EventHandler(this.tsActualTimeItem_Click);
            // 
            // tsBothTimeitem
            // 
            this.tsBothTimeitem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsBothTimeitem.Image = ((System.Drawing.Image)(resources.GetObject("tsBothTimeitem.Image")));
            this.tsBothTimeitem.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsBothTimeitem.Name = "tsBothTimeitem";
            this.tsBothTimeitem.Size = new System.Drawing.Size(23, 28);
            this.tsBothTimeitem.Text = "계획실적";
            this.tsBothTimeitem.Click += new System.EventHandler(this.tsBothTimeitem_Click);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new System.Drawing.Size(6, 31);
            // 
            // tsMoveCenter
            // 
            this.tsMoveCenter.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsMoveCenter.Image = ((System.Drawing.Image)(resources.GetObject("tsMoveCenter.Image")));
            this.tsMoveCenter.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsMoveCenter.Name = "tsMoveCenter";
            this.tsMoveCenter.Size = new System.Drawing.Size(23, 28);
            this.tsMoveCenter.Text = "작업위치이동";
            this.tsMoveCenter.Click += new System.EventHandler(this.tsMoveCenter_Click);
            // 
            // toolStripSeparator11
            // 
            this.toolStripSeparator11.Name = "toolStripSeparator11";
            this.toolStripSeparator11.Size = new System.Drawing.Size(6, 31);
            // 
            // tsScheduleColumnSetting
            // 
            this.tsScheduleColumnSetting.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsScheduleColumnSetting.Image = ((System.Drawing.Image)(resources.GetObject("tsScheduleColumnSetting.Image")));
            this.tsScheduleColumnSetting.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsScheduleColumnSetting.Name = "tsScheduleColumnSetting";
            this.tsScheduleColumnSetting.Size = new System.Drawing.Size(23, 28);
            this.tsScheduleColumnSetting.Text = "컬럼설정";
            this.tsScheduleColumnSetting.Click += new System.EventHandler(this.tsScheduleColumnSetting_Click);
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem2,
            this.layoutControlItem1});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Size = new System.Drawing.Size(984, 562);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.tsGantt;
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem2.MinSize = new System.Drawing.Size(104, 35);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(964, 35);
            this.layoutControlItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.ganttCtrl;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 35);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(964, 507);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // tpComposition
            // 
            this.tpComposition.Controls.Add(this.splitContainerControl1);
            this.tpComposition.Name = "tpComposition";
            this.tpComposition.Size = new System.Drawing.Size(984, 562);
            this.tpComposition.Text = "효과";
            // 
            // splitContainerControl1
            // 
            this.splitContainerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl1.Location = new System.Drawing.Point(0, 0);
            this.splitContainerControl1.Name = "splitContainerControl1";
            this.splitContainerControl1.Panel1.Controls.Add(this.layoutControl5);
            this.splitContainerControl1.Panel1.Text = "Panel1";
            this.splitContainerControl1.Panel2.Controls.Add(this.splitContainerControl2);
            this.splitContainerControl1.Panel2.Text = "Panel2";
            this.splitContainerControl1.Size = new System.Drawing.Size(984, 562);
            this.splitContainerControl1.SplitterPosition = 280;
            this.splitContainerControl1.TabIndex = 2;
            this.splitContainerControl1.Text = "splitContainerControl1";
            // 
            // layoutControl5
            // 
            this.layoutControl5.Controls.Add(this.toolBarEffect);
            this.layoutControl5.Controls.Add(this.gcComposition);
            this.layoutControl5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl5.Location = new System.Drawing.Point(0, 0);
            this.layoutControl5.Name = "layoutControl5";
            this.layoutControl5.Root = this.layoutControlGroup5;
            this.layoutControl5.Size = new System.Drawing.Size(280, 562);
            this.layoutControl5.TabIndex = 1;
            this.layoutControl5.Text = "layoutControl5";
            // 
            // toolBarEffect
            // 
            this.toolBarEffect.AutoSize = false;
            this.toolBarEffect.Dock = System.Windows.Forms.DockStyle.None;
            this.toolBarEffect.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsAddEffect,
            this.tsDeleteEffect,
            this.toolStripSeparator7,
            this.tsSaveEffect});
            this.toolBarEffect.Location = new System.Drawing.Point(2, 2);
            this.toolBarEffect.Name = "toolBarEffect";
            this.toolBarEffect.Size = new System.Drawing.Size(276, 33);
            this.toolBarEffect.TabIndex = 4;
            this.toolBarEffect.Text = "toolStrip3";
            // 
            // tsAddEffect
            // 
            this.tsAddEffect.Image = ((System.Drawing.Image)(resources.GetObject("tsAddEffect.Image")));
            this.tsAddEffect.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsAddEffect.Name = "tsAddEffect";
            this.tsAddEffect.Size = new System.Drawing.Size(79, 30);
            this.tsAddEffect.Text = "효과 추가";
            this.tsAddEffect.Click += new System.EventHandler(this.tsAddEffect_Click);
            // 
            // tsDeleteEffect
            // 
            this.tsDeleteEffect.Image = ((System.Drawing.Image)(resources.GetObject("tsDeleteEffect.Image")));
            this.tsDeleteEffect.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsDeleteEffect.Name = "tsDeleteEffect";
            this.tsDeleteEffect.Size = new System.Drawing.Size(79, 30);
            this.tsDeleteEffect.Text = "효과 삭제";
            this.tsDeleteEffect.Click += new System.EventHandler(this.tsDeleteEffect_Click);
            // 
            // toolStripSeparator7
            // 
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            this.toolStripSeparator7.Size = new System.Drawing.Size(6, 33);
            // 
            // tsSaveEffect
            // 
            this.tsSaveEffect.Image = ((System.Drawing.Image)(resources.GetObject("tsSaveEffect.Image")));
            this.tsSaveEffect.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsSaveEffect.Name = "tsSaveEffect";
            this.tsSaveEffect.Size = new System.Drawing.Size(79, 30);
            this.tsSaveEffect.Text = "효과 저장";
            this.tsSaveEffect.Click += new System.EventHandler(this.tsSaveEffect_Click);
            // 
            // gcComposition
            // 
            this.gcComposition.Location = new System.Drawing.Point(2, 39);
            this.gcComposition.MainView = this.gvComposition;
            this.gcComposition.Name = "gcComposition";
            this.gcComposition.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.riShape,
            this.riTransform});
            this.gcComposition.Size = new System.Drawing.Size(276, 521);
            this.gcComposition.TabIndex = 0;
            this.gcComposition.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvComposition});
            // 
            // gvComposition
            // 
            this.gvComposition.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gcCompName,
            this.gcCompStartShape,
            this.gcCompEndShape,
            this.gcCompTransform});
            this.gvComposition.GridControl = this.gcComposition;
            this.gvComposition.Name = "gvComposition";
            this.gvComposition.OptionsView.ShowDetailButtons = false;
            this.gvComposition.OptionsView.ShowGroupPanel = false;
            this.gvComposition.ShowingEditor += new System.ComponentModel.CancelEventHandler(this.gvComposition_ShowingEditor);
            this.gvComposition.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gvComposition_CellValueChanged);
            // 
            // gcCompName
            // 
            this.gcCompName.AppearanceHeader.Options.UseTextOptions = true;
            this.gcCompName.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcCompName.Caption = "이름";
            this.gcCompName.FieldName = "Name";
            this.gcCompName.Name = "gcCompName";
            this.gcCompName.OptionsFilter.AllowAutoFilter = false;
            this.gcCompName.OptionsFilter.AllowFilter = false;
            this.gcCompName.Visible = true;
            this.gcCompName.VisibleIndex = 0;
            // 
            // gcCompStartShape
            // 
            this.gcCompStartShape.AppearanceHeader.Options.UseTextOptions = true;
            this.gcCompStartShape.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcCompStartShape.Caption = "시작모양";
            this.gcCompStartShape.ColumnEdit = this.riShape;
            this.gcCompStartShape.FieldName = "StartShape";
            this.gcCompStartShape.Name = "gcCompStartShape";
            this.gcCompStartShape.OptionsFilter.AllowAutoFilter = false;
            this.gcCompStartShape.OptionsFilter.AllowFilter = false;
            this.gcCompStartShape.Visible = true;
            this.gcCompStartShape.VisibleIndex = 1;
            // 
            // riShape
            // 
            this.riShape.AutoHeight = false;
            this.riShape.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", null, null, true)});
            this.riShape.Name = "riShape";
            this.riShape.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // gcCompEndShape
            // 
            this.gcCompEndShape.AppearanceHeader.Options.UseTextOptions = true;
            this.gcCompEndShape.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcCompEndShape.Caption = "종료모양";
            this.gcCompEndShape.ColumnEdit = this.riShape;
            this.gcCompEndShape.FieldName = "EndShape";
            this.gcCompEndShape.Name = "gcCompEndShape";
            this.gcCompEndShape.Visible = true;
            this.gcCompEndShape.VisibleIndex = 2;
            // 
            // gcCompTransform
            // 
            this.gcCompTransform.AppearanceHeader.Options.UseTextOptions = true;
            this.gcCompTransform.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcCompTransform.Caption = "이동/회전";
            this.gcCompTransform.ColumnEdit = this.riTransform;
            this.gcCompTransform.FieldName = "Transform";
            this.gcCompTransform.Name = "gcCompTransform";
            this.gcCompTransform.Visible = true;
            this.gcCompTransform.VisibleIndex = 3;
            // 
            // riTransform
            // 
            this.riTransform.AutoHeight = false;
            this.riTransform.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.riTransform.Name = "riTransform";
            this.riTransform.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // layoutControlGroup5
            // 
            this.layoutControlGroup5.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup5.GroupBordersVisible = false;
            this.layoutControlGroup5.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem7,
            this.layoutControlItem10});
            this.layoutControlGroup5.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup5.Name = "layoutControlGroup5";
            this.layoutControlGroup5.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup5.Size = new System.Drawing.Size(280, 562);
            this.layoutControlGroup5.TextVisible = false;
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.gcComposition;
            this.layoutControlItem7.Location = new System.Drawing.Point(0, 37);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(280, 525);
            this.layoutControlItem7.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem7.TextVisible = false;
            // 
            // layoutControlItem10
            // 
            this.layoutControlItem10.Control = this.toolBarEffect;
            this.layoutControlItem10.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem10.MinSize = new System.Drawing.Size(104, 35);
            this.layoutControlItem10.Name = "layoutControlItem10";
            this.layoutControlItem10.Size = new System.Drawing.Size(280, 37);
            this.layoutControlItem10.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem10.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem10.TextVisible = false;
            // 
            // splitContainerControl2
            // 
            this.splitContainerControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl2.Location = new System.Drawing.Point(0, 0);
            this.splitContainerControl2.Name = "splitContainerControl2";
            this.splitContainerControl2.Panel1.Controls.Add(this.layoutControl6);
            this.splitContainerControl2.Panel1.Text = "Panel1";
            this.splitContainerControl2.Panel2.Controls.Add(this.layoutControl7);
            this.splitContainerControl2.Panel2.Text = "Panel2";
            this.splitContainerControl2.Size = new System.Drawing.Size(699, 562);
            this.splitContainerControl2.SplitterPosition = 500;
            this.splitContainerControl2.TabIndex = 0;
            this.splitContainerControl2.Text = "splitContainerControl2";
            // 
            // layoutControl6
            // 
            this.layoutControl6.Controls.Add(this.toolBarShape);
            this.layoutControl6.Controls.Add(this.gcSimulationShape);
            this.layoutControl6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl6.Location = new System.Drawing.Point(0, 0);
            this.layoutControl6.Name = "layoutControl6";
            this.layoutControl6.Root = this.layoutControlGroup6;
            this.layoutControl6.Size = new System.Drawing.Size(500, 562);
            this.layoutControl6.TabIndex = 2;
            this.layoutControl6.Text = "layoutControl6";
            // 
            // toolBarShape
            // 
            this.toolBarShape.AutoSize = false;
            this.toolBarShape.Dock = System.Windows.Forms.DockStyle.None;
            this.toolBarShape.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsAddShape,
            this.tsDeleteShape});
            this.toolBarShape.Location = new System.Drawing.Point(2, 2);
            this.toolBarShape.Name = "toolBarShape";
            this.toolBarShape.Size = new System.Drawing.Size(496, 31);
            this.toolBarShape.TabIndex = 3;
            this.toolBarShape.Text = "toolStrip4";
            // 
            // tsAddShape
            // 
            this.tsAddShape.Image = ((System.Drawing.Image)(resources.GetObject("tsAddShape.Image")));
            this.tsAddShape.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsAddShape.Name = "tsAddShape";
            this.tsAddShape.Size = new System.Drawing.Size(75, 28);
            this.tsAddShape.Text = "모양추가";
            this.tsAddShape.Click += new System.EventHandler(this.tsAddShape_Click);
            // 
            // tsDeleteShape
            // 
            this.tsDeleteShape.Image = ((System.Drawing.Image)(resources.GetObject("tsDeleteShape.Image")));
            this.tsDeleteShape.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsDeleteShape.Name = "tsDeleteShape";
            this.tsDeleteShape.Size = new System.Drawing.Size(75, 28);
            this.tsDeleteShape.Text = "모양삭제";
            this.tsDeleteShape.Click += new System.EventHandler(this.tsDeleteShape_Click);
            // 
            // gcSimulationShape
            // 
            this.gcSimulationShape.Location = new System.Drawing.Point(2, 37);
            this.gcSimulationShape.MainView = this.gvSimulationShape;
            this.gcSimulationShape.Name = "gcSimulationShape";
            this.gcSimulationShape.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.riceShapeColor,
            this.rizbShapeAlpha,
            this.riAppearanceType});
            this.gcSimulationShape.Size = new System.Drawing.Size(496, 523);
            this.gcSimulationShape.TabIndex = 0;
            this.gcSimulationShape.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvSimulationShape});
            // 
            // gvSimulationShape
            // 
            this.gvSimulationShape.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gcAppearanceName,
            this.gcAppearanceColor,
            this.gcAppearanceAlpha,
            this.gcAppearanceType});
            this.gvSimulationShape.GridControl = this.gcSimulationShape;
            this.gvSimulationShape.Name = "gvSimulationShape";
            this.gvSimulationShape.OptionsView.ShowDetailButtons = false;
            this.gvSimulationShape.OptionsView.ShowGroupPanel = false;
            this.gvSimulationShape.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.gvSimulationShape_CustomDrawCell);
            this.gvSimulationShape.ShowingEditor += new System.ComponentModel.CancelEventHandler(this.gvSimulationShape_ShowingEditor);
            // 
            // gcAppearanceName
            // 
            this.gcAppearanceName.AppearanceHeader.Options.UseTextOptions = true;
            this.gcAppearanceName.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcAppearanceName.Caption = "이름";
            this.gcAppearanceName.FieldName = "Name";
            this.gcAppearanceName.Name = "gcAppearanceName";
            this.gcAppearanceName.OptionsFilter.AllowAutoFilter = false;
            this.gcAppearanceName.OptionsFilter.AllowFilter = false;
            this.gcAppearanceName.Visible = true;
            this.gcAppearanceName.VisibleIndex = 0;
            // 
            // gcAppearanceColor
            // 
            this.gcAppearanceColor.AppearanceHeader.Options.UseTextOptions = true;
            this.gcAppearanceColor.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcAppearanceColor.Caption = "색상";
            this.gcAppearanceColor.ColumnEdit = this.riceShapeColor;
            this.gcAppearanceColor.FieldName = "Color";
            this.gcAppearanceColor.Name = "gcAppearanceColor";
            this.gcAppearanceColor.OptionsFilter.AllowAutoFilter = false;
            this.gcAppearanceColor.OptionsFilter.AllowFilter = false;
            this.gcAppearanceColor.Visible = true;
            this.gcAppearanceColor.VisibleIndex = 2;
            // 
            // riceShapeColor
            // 
            this.riceShapeColor.AutoHeight = false;
            this.riceShapeColor.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.riceShapeColor.Name = "riceShapeColor";
            // 
            // gcAppearanceAlpha
            // 
            this.gcAppearanceAlpha.AppearanceHeader.Options.UseTextOptions = true;
            this.gcAppearanceAlpha.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcAppearanceAlpha.Caption = "투명도";
            this.gcAppearanceAlpha.ColumnEdit = this.rizbShapeAlpha;
            this.gcAppearanceAlpha.FieldName = "Transparent";
            this.gcAppearanceAlpha.Name = "gcAppearanceAlpha";
            this.gcAppearanceAlpha.OptionsFilter.AllowAutoFilter = false;
            this.gcAppearanceAlpha.OptionsFilter.AllowFilter = false;
            this.gcAppearanceAlpha.Visible = true;
            this.gcAppearanceAlpha.VisibleIndex = 3;
            // 
            // rizbShapeAlpha
            // 
            this.rizbShapeAlpha.Maximum = 100;
            this.rizbShapeAlpha.Middle = 50;
            this.rizbShapeAlpha.Name = "rizbShapeAlpha";
            this.rizbShapeAlpha.ScrollThumbStyle = DevExpress.XtraEditors.Repository.ScrollThumbStyle.ArrowDownRight;
            this.rizbShapeAlpha.ShowValueToolTip = true;
            // 
            // gcAppearanceType
            // 
            this.gcAppearanceType.AppearanceCell.Options.UseTextOptions = true;
            this.gcAppearanceType.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gcAppearanceType.AppearanceHeader.Options.UseTextOptions = true;
            this.gcAppearanceType.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcAppearanceType.Caption = "모양";
            this.gcAppearanceType.ColumnEdit = this.riAppearanceType;
            this.gcAppearanceType.FieldName = "strType";
            this.gcAppearanceType.Name = "gcAppearanceType";
            this.gcAppearanceType.Visible = true;
            this.gcAppearanceType.VisibleIndex = 1;
            // 
            // riAppearanceType
            // 
            this.riAppearanceType.AutoHeight = false;
            this.riAppearanceType.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.riAppearanceType.Name = "riAppearanceType";
            this.riAppearanceType.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // layoutControlGroup6
            // 
            this.layoutControlGroup6.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup6.GroupBordersVisible = false;
            this.layoutControlGroup6.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem11,
            this.layoutControlItem12});
            this.layoutControlGroup6.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup6.Name = "layoutControlGroup1";
            this.layoutControlGroup6.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup6.Size = new System.Drawing.Size(500, 562);
            this.layoutControlGroup6.TextVisible = false;
            // 
            // layoutControlItem11
            // 
            this.layoutControlItem11.Control = this.gcSimulationShape;
            this.layoutControlItem11.Location = new System.Drawing.Point(0, 35);
            this.layoutControlItem11.Name = "layoutControlItem1";
            this.layoutControlItem11.Size = new System.Drawing.Size(500, 527);
            this.layoutControlItem11.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem11.TextVisible = false;
            // 
            // layoutControlItem12
            // 
            this.layoutControlItem12.Control = this.toolBarShape;
            this.layoutControlItem12.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem12.MaxSize = new System.Drawing.Size(0, 35);
            this.layoutControlItem12.MinSize = new System.Drawing.Size(213, 35);
            this.layoutControlItem12.Name = "layoutControlItem2";
            this.layoutControlItem12.Size = new System.Drawing.Size(500, 35);
            this.layoutControlItem12.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem12.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem12.TextVisible = false;
            // 
            // layoutControl7
            // 
            this.layoutControl7.Controls.Add(this.toolBarMoveRotate);
            this.layoutControl7.Controls.Add(this.gcTransform);
            this.layoutControl7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl7.Location = new System.Drawing.Point(0, 0);
            this.layoutControl7.Name = "layoutControl7";
            this.layoutControl7.Root = this.layoutControlGroup7;
            this.layoutControl7.Size = new System.Drawing.Size(194, 562);
            this.layoutControl7.TabIndex = 0;
            this.layoutControl7.Text = "layoutControl7";
            // 
            // toolBarMoveRotate
            // 
            this.toolBarMoveRotate.AutoSize = false;
            this.toolBarMoveRotate.Dock = System.Windows.Forms.DockStyle.None;
            this.toolBarMoveRotate.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsAddTransform,
            this.tsDeleteTransform});
            this.toolBarMoveRotate.Location = new System.Drawing.Point(2, 2);
            this.toolBarMoveRotate.Name = "toolBarMoveRotate";
            this.toolBarMoveRotate.Size = new System.Drawing.Size(216, 32);
            this.toolBarMoveRotate.TabIndex = 4;
            this.toolBarMoveRotate.Text = "toolStrip5";
            // 
            // tsAddTransform
            // 
            this.tsAddTransform.Image = ((System.Drawing.Image)(resources.GetObject("tsAddTransform.Image")));
            this.tsAddTransform.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsAddTransform.Name = "tsAddTransform";
            this.tsAddTransform.Size = new System.Drawing.Size(51, 29);
            this.tsAddTransform.Text = "추가";
            this.tsAddTransform.Click += new System.EventHandler(this.tsAddTransform_Click);
            // 
            // tsDeleteTransform
            // 
            this.tsDeleteTransform.Image = ((System.Drawing.Image)(resources.GetObject("tsDeleteTransform.Image")));
            this.tsDeleteTransform.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsDeleteTransform.Name = "tsDeleteTransform";
            this.tsDeleteTransform.Size = new System.Drawing.Size(51, 29);
            this.tsDeleteTransform.Text = "삭제";
            this.tsDeleteTransform.Click += new System.EventHandler(this.tsDeleteTransform_Click);
            // 
            // gcTransform
            // 
            this.gcTransform.Location = new System.Drawing.Point(2, 38);
            this.gcTransform.MainView = this.gvTransform;
            this.gcTransform.Name = "gcTransform";
            this.gcTransform.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.riTransformAxis});
            this.gcTransform.Size = new System.Drawing.Size(216, 522);
            this.gcTransform.TabIndex = 0;
            this.gcTransform.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvTransform});
            // 
            // gvTransform
            // 
            this.gvTransform.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gcTransformName,
            this.gcTransformMoveAxis,
            this.gcTransformDistance,
            this.gcTransformRotateAxis,
            this.gcTransformRotateAngle});
            this.gvTransform.GridControl = this.gcTransform;
            this.gvTransform.Name = "gvTransform";
            this.gvTransform.OptionsView.ShowGroupPanel = false;
            // 
            // gcTransformName
            // 
            this.gcTransformName.AppearanceHeader.Options.UseTextOptions = true;
            this.gcTransformName.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcTransformName.Caption = "이름";
            this.gcTransformName.FieldName = "Name";
            this.gcTransformName.Name = "gcTransformName";
            this.gcTransformName.Visible = true;
            this.gcTransformName.VisibleIndex = 0;
            // 
            // gcTransformMoveAxis
            // 
            this.gcTransformMoveAxis.AppearanceHeader.Options.UseTextOptions = true;
            this.gcTransformMoveAxis.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcTransformMoveAxis.Caption = "이동축";
            this.gcTransformMoveAxis.ColumnEdit = this.riTransformAxis;
            this.gcTransformMoveAxis.FieldName = "MoveAxis";
            this.gcTransformMoveAxis.Name = "gcTransformMoveAxis";
            this.gcTransformMoveAxis.Visible = true;
            this.gcTransformMoveAxis.VisibleIndex = 1;
            // 
            // riTransformAxis
            // 
            this.riTransformAxis.AutoHeight = false;
            this.riTransformAxis.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.riTransformAxis.Name = "riTransformAxis";
            this.riTransformAxis.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // gcTransformDistance
            // 
            this.gcTransformDistance.AppearanceHeader.Options.UseTextOptions = true;
            this.gcTransformDistance.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcTransformDistance.Caption = "거리(mm)";
            this.gcTransformDistance.FieldName = "Distance";
            this.gcTransformDistance.Name = "gcTransformDistance";
            this.gcTransformDistance.Visible = true;
            this.gcTransformDistance.VisibleIndex = 2;
            // 
            // gcTransformRotateAxis
            // 
            this.gcTransformRotateAxis.AppearanceHeader.Options.UseTextOptions = true;
            this.gcTransformRotateAxis.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcTransformRotateAxis.Caption = "회전축";
            this.gcTransformRotateAxis.ColumnEdit = this.riTransformAxis;
            this.gcTransformRotateAxis.FieldName = "RotateAxis";
            this.gcTransformRotateAxis.Name = "gcTransformRotateAxis";
            this.gcTransformRotateAxis.Visible = true;
            this.gcTransformRotateAxis.VisibleIndex = 3;
            // 
            // gcTransformRotateAngle
            // 
            this.gcTransformRotateAngle.AppearanceHeader.Options.UseTextOptions = true;
            this.gcTransformRotateAngle.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcTransformRotateAngle.Caption = "각도(º)";
            this.gcTransformRotateAngle.FieldName = "Angle";
            this.gcTransformRotateAngle.Name = "gcTransformRotateAngle";
            this.gcTransformRotateAngle.Visible = true;
            this.gcTransformRotateAngle.VisibleIndex = 4;
            // 
            // layoutControlGroup7
            // 
            this.layoutControlGroup7.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup7.GroupBordersVisible = false;
            this.layoutControlGroup7.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem13,
            this.layoutControlItem14});
            this.layoutControlGroup7.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup7.Name = "layoutControlGroup7";
            this.layoutControlGroup7.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup7.Size = new System.Drawing.Size(220, 562);
            this.layoutControlGroup7.TextVisible = false;
            // 
            // layoutControlItem13
            // 
            this.layoutControlItem13.Control = this.gcTransform;
            this.layoutControlItem13.Location = new System.Drawing.Point(0, 36);
            this.layoutControlItem13.Name = "layoutControlItem13";
            this.layoutControlItem13.Size = new System.Drawing.Size(220, 526);
            this.layoutControlItem13.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem13.TextVisible = false;
            // 
            // layoutControlItem14
            // 
            this.layoutControlItem14.Control = this.toolBarMoveRotate;
            this.layoutControlItem14.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem14.MaxSize = new System.Drawing.Size(0, 36);
            this.layoutControlItem14.MinSize = new System.Drawing.Size(220, 36);
            this.layoutControlItem14.Name = "layoutControlItem14";
            this.layoutControlItem14.Size = new System.Drawing.Size(220, 36);
            this.layoutControlItem14.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem14.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem14.TextVisible = false;
            // 
            // tpSimulation
            // 
            this.tpSimulation.Controls.Add(this.layoutControl3);
            this.tpSimulation.Name = "tpSimulation";
            this.tpSimulation.PageEnabled = false;
            this.tpSimulation.Size = new System.Drawing.Size(984, 562);
            this.tpSimulation.Text = "시뮬레이션";
            // 
            // layoutControl3
            // 
            this.layoutControl3.Controls.Add(this.ganttSimulation);
            this.layoutControl3.Controls.Add(this.toolBarSimulation);
            this.layoutControl3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl3.Location = new System.Drawing.Point(0, 0);
            this.layoutControl3.Name = "layoutControl3";
            this.layoutControl3.Root = this.layoutControlGroup3;
            this.layoutControl3.Size = new System.Drawing.Size(984, 562);
            this.layoutControl3.TabIndex = 2;
            this.layoutControl3.Text = "layoutControl3";
            // 
            // ganttSimulation
            // 
            this.ganttSimulation.AutoScrollGridEnable = true;
            this.ganttSimulation.AutoScrollTimeEnable = true;
            this.ganttSimulation.CollisionDetectionSyncron = false;
            this.ganttSimulation.ContextMenuStripTimeItemArea = null;
            this.ganttSimulation.DateScalerHeight = 26;
            this.ganttSimulation.DateScalerProperties.ContextMenuStrip = null;
            this.ganttSimulation.DateScalerProperties.FishEyeColor = System.Drawing.Color.AliceBlue;
            this.ganttSimulation.DateScalerProperties.FishEyeenabled = false;
            this.ganttSimulation.DateScalerProperties.FishEyeMagnification = default(Jalrirel.Gantt.FishEyeMagnification);
            this.ganttSimulation.DateScalerProperties.LowerBound = new System.DateTime(1000, 1, 1, 0, 0, 0, 0);
            this.ganttSimulation.DateScalerProperties.MarkerTextColor = System.Drawing.Color.Black;
            this.ganttSimulation.DateScalerProperties.ResizeType = default(Jalrirel.Gantt.ResizingType);
            this.ganttSimulation.DateScalerProperties.ScaleMarkerColor = System.Drawing.Color.Black;
            this.ganttSimulation.DateScalerProperties.ShowWeekNumbers = true;
            this.ganttSimulation.DateScalerProperties.SpanTextColor = System.Drawing.Color.SlateGray;
            this.ganttSimulation.DateScalerProperties.StartOfWeek = System.DayOfWeek.Sunday;
            this.ganttSimulation.DateScalerProperties.StartTime = new System.DateTime(2007, 2, 5, 4, 40, 33, 773);
            this.ganttSimulation.DateScalerProperties.StopTime = new System.DateTime(2007, 2, 25, 7, 13, 44, 862);
            this.ganttSimulation.DateScalerProperties.UpperBound = new System.DateTime(8000, 1, 1, 0, 0, 0, 0);
            this.ganttSimulation.DateScalerProperties.UseDayNumbersNotWeeks = false;
            this.ganttSimulation.DrawPyjamas = true;
            this.ganttSimulation.FocusedTimeItem = null;
            this.ganttSimulation.GridProperties.AutoCreateColumnsFromDataset = false;
            this.ganttSimulation.GridProperties.BackColor = System.Drawing.SystemColors.Control;
            this.ganttSimulation.GridProperties.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.ganttSimulation.GridProperties.BottomColor = System.Drawing.Color.White;
            this.ganttSimulation.GridProperties.ContextMenuStrip = this.cmSimulationPlay;
            this.ganttSimulation.GridProperties.DrawPyjamas = true;
            this.ganttSimulation.GridProperties.HasHeader = true;
            this.ganttSimulation.GridProperties.ImageList = null;
            this.ganttSimulation.GridProperties.PyjamasColor = System.Drawing.SystemColors.ControlLight;
            this.ganttSimulation.GridProperties.PyjamasGradientColor = System.Drawing.SystemColors.ControlLightLight;
            this.ganttSimulation.GridProperties.RootNodes_DataMember = null;
            this.ganttSimulation.GridProperties.RootNodes_DataSource = null;
            this.ganttSimulation.GridWidth = 100;
            this.ganttSimulation.ImageList = null;
            this.ganttSimulation.Location = new System.Drawing.Point(12, 47);
            this.ganttSimulation.Name = "ganttSimulation";
            this.ganttSimulation.PyjamasColor = System.Drawing.SystemColors.ControlLight;
            this.ganttSimulation.PyjamasGradientColor = System.Drawing.SystemColors.ControlLight;
            this.ganttSimulation.ScheduleMode = false;
            this.ganttSimulation.Size = new System.Drawing.Size(960, 503);
            this.ganttSimulation.TabIndex = 1;
            this.ganttSimulation.Text = "gantt1";
            this.ganttSimulation.TimeMoveMarkerDate = true;
            this.ganttSimulation.TimeMoveMarkerRow = true;
            this.ganttSimulation.TodayLine = true;
            this.ganttSimulation.TodayLineColor = System.Drawing.Color.Black;
            this.ganttSimulation.TurnOffAllCollisionDetect = false;
            this.ganttSimulation.VerticalDayStripes = false;
            this.ganttSimulation.VerticalDayStripes_Days = new bool[] {
        true,
        false,
        false,
        false,
        false,
        false,
        true};
            this.ganttSimulation.VerticalDayStripesColor = System.Drawing.Color.LightGray;
            this.ganttSimulation.VerticalDayStripesHighestResolution = Jalrirel.Gantt.NonLinearTime.TimeResolution.Day;
            this.ganttSimulation.VerticalDayStripesLowestResolution = Jalrirel.Gantt.NonLinearTime.TimeResolution.Day;
            this.ganttSimulation.VerticalLines = true;
            this.ganttSimulation.VerticalLinesColor = System.Drawing.Color.Black;
            this.ganttSimulation.OnDateScalerDrawString += new Jalrirel.Gantt.DateScalerDrawStringEventHandler(this.ganttCtrl_OnDateScalerDrawString);
            this.ganttSimulation.OnDateScalerPaintForeground += new Jalrirel.Gantt.OffscreenDrawEvent(this.ganttSimulation_OnDateScalerPaintForeground);
            this.ganttSimulation.OnTimeItemAreaPaintForeground += new Jalrirel.Gantt.OffscreenDrawEvent(this.ganttSimulation_OnTimeItemAreaPaintForeground);
            this.ganttSimulation.OnDateScalerMouseDown += new System.Windows.Forms.MouseEventHandler(this.ganttSimulation_OnDateScalerMouseDown);
            this.ganttSimulation.OnDateScalerMouseMove += new System.Windows.Forms.MouseEventHandler(this.ganttSimulation_OnDateScalerMouseMove);
            this.ganttSimulation.OnDateScalerMouseUp += new System.Windows.Forms.MouseEventHandler(this.ganttSimulation_OnDateScalerMouseUp);
            // 
            // cmSimulationPlay
            // 
            this.cmSimulationPlay.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cmSimulationAddAnimation});
            this.cmSimulationPlay.Name = "contextMenuStrip1";
            this.cmSimulationPlay.Size = new System.Drawing.Size(175, 26);
            this.cmSimulationPlay.Opening += new System.ComponentModel.CancelEventHandler(this.cmSimulationPlay_Opening);
            // 
            // cmSimulationAddAnimation
            // 
            this.cmSimulationAddAnimation.Image = ((System.Drawing.Image)(resources.GetObject("cmSimulationAddAnimation.Image")));
            this.cmSimulationAddAnimation.Name = "cmSimulationAddAnimation";
            this.cmSimulationAddAnimation.Size = new System.Drawing.Size(174, 22);
            this.cmSimulationAddAnimation.Text = "애니메이션 만들기";
            this.cmSimulationAddAnimation.Click += new System.EventHandler(this.cmSimulationAddAnimation_Click);
            // 
            // toolBarSimulation
            // 
            this.toolBarSimulation.AutoSize = false;
            this.toolBarSimulation.Dock = System.Windows.Forms.DockStyle.None;
            this.toolBarSimulation.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsSimulationFirst,
            this.tsSimulationRewind,
            this.tsSimulationPause,
            this.tsSimulationStart,
            this.tsSimulationStop,
            this.tsSimulationForward,
            this.tsSimulationLast,
            this.tsSimulationRepeat,
            this.toolStripSeparator10,
            this.tsSimulationSaveAVI,
            this.toolStripSeparator8,
            this.tsSimulationSetting});
            this.toolBarSimulation.Location = new System.Drawing.Point(12, 12);
            this.toolBarSimulation.Name = "toolBarSimulation";
            this.toolBarSimulation.Size = new System.Drawing.Size(960, 31);
            this.toolBarSimulation.TabIndex = 0;
            this.toolBarSimulation.Text = "toolStrip1";
            // 
            // tsSimulationFirst
            // 
            this.tsSimulationFirst.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsSimulationFirst.Image = ((System.Drawing.Image)(resources.GetObject("tsSimulationFirst.Image")));
            this.tsSimulationFirst.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsSimulationFirst.Name = "tsSimulationFirst";
            this.tsSimulationFirst.Size = new System.Drawing.Size(23, 28);
            this.tsSimulationFirst.Text = "처음으로";
            this.tsSimulationFirst.Click += new System.EventHandler(this.tsSimulationFirst_Click);
            // 
            // tsSimulationRewind
            // 
            this.tsSimulationRewind.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsSimulationRewind.Image = ((System.Drawing.Image)(resources.GetObject("tsSimulationRewind.Image")));
            this.tsSimulationRewind.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsSimulationRewind.Name = "tsSimulationRewind";
            this.tsSimulationRewind.Size = new System.Drawing.Size(23, 28);
            this.tsSimulationRewind.Text = "뒤로";
            this.tsSimulationRewind.Click += new System.EventHandler(this.tsSimulationRewind_Click);
            // 
            // tsSimulationPause
            // 
            this.tsSimulationPause.CheckOnClick = true;
            this.tsSimulationPause.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsSimulationPause.Image = ((System.Drawing.Image)(resources.GetObject("tsSimulationPause.Image")));
            this.tsSimulationPause.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsSimulationPause.Name = "tsSimulationPause";
            this.tsSimulationPause.Size = new System.Drawing.Size(23, 28);
            this.tsSimulationPause.Text = "일시정지";
            this.tsSimulationPause.Click += new System.EventHandler(this.tsSimulationPause_Click);
            // 
            // tsSimulationStart
            // 
            this.tsSimulationStart.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsSimulationStart.Image = Jalrirel.VIZZARD.Properties.Resources.play;
            this.tsSimulationStart.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsSimulationStart.Name = "tsSimulationStart";
            this.tsSimulationStart.Size = new System.Drawing.Size(23, 28);
            this.tsSimulationStart.Text = "시작";
            this.tsSimulationStart.CheckedChanged += new System.EventHandler(this.tsSimulationStart_CheckedChanged);
            this.tsSimulationStart.Click += new System.EventHandler(this.tsStartSimulation_Click);
            // 
            // tsSimulationStop
            // 
            this.tsSimulationStop.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsSimulationStop.Image = ((System.Drawing.Image)(resources.GetObject("tsSimulationStop.Image")));
            this.tsSimulationStop.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsSimulationStop.Name = "tsSimulationStop";
            this.tsSimulationStop.Size = new System.Drawing.Size(23, 28);
            this.tsSimulationStop.Text = "정지";
            this.tsSimulationStop.Click += new System.EventHandler(this.tsStopSimulation_Click);
            // 
            // tsSimulationForward
            // 
            this.tsSimulationForward.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsSimulationForward.Image = ((System.Drawing.Image)(resources.GetObject("tsSimulationForward.Image")));
            this.tsSimulationForward.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsSimulationForward.Name = "tsSimulationForward";
            this.tsSimulationForward.Size = new System.Drawing.Size(23, 28);
            this.tsSimulationForward.Text = "앞으로";
            this.tsSimulationForward.Click += new System.EventHandler(this.tsSimulationForward_Click);
            // 
            // tsSimulationLast
            // 
            this.tsSimulationLast.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsSimulationLast.Image = ((System.Drawing.Image)(resources.GetObject("tsSimulationLast.Image")));
            this.tsSimulationLast.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsSimulationLast.Name = "tsSimulationLast";
            this.tsSimulationLast.Size = new System.Drawing.Size(23, 28);
            this.tsSimulationLast.Text = "끝으로";
            this.tsSimulationLast.Click += new System.EventHandler(this.tsSimulationLast_Click);
            // 
            // tsSimulationRepeat
            // 
            this.tsSimulationRepeat.CheckOnClick = true;
            this.tsSimulationRepeat.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsSimulationRepeat.Image = ((System.Drawing.Image)(resources.GetObject("tsSimulationRepeat.Image")));
            this.tsSimulationRepeat.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsSimulationRepeat.Name = "tsSimulationRepeat";
            this.tsSimulationRepeat.Size = new System.Drawing.Size(23, 28);
            this.tsSimulationRepeat.Text = "반복재생";
            this.tsSimulationRepeat.Click += new System.EventHandler(this.tsSimulationRepeat_Click);
            // 
            // toolStripSeparator10
            // 
            this.toolStripSeparator10.Name = "toolStripSeparator10";
            this.toolStripSeparator10.Size = new System.Drawing.Size(6, 31);
            // 
            // tsSimulationSaveAVI
            // 
            this.tsSimulationSaveAVI.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsSimulationSaveAVI.Image = ((System.Drawing.Image)(resources.GetObject("tsSimulationSaveAVI.Image")));
            this.tsSimulationSaveAVI.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsSimulationSaveAVI.Name = "tsSimulationSaveAVI";
            this.tsSimulationSaveAVI.Size = new System.Drawing.Size(23, 28);
            this.tsSimulationSaveAVI.Text = "동영상저장";
            this.tsSimulationSaveAVI.Click += new System.EventHandler(this.tsSimulationSaveAVI_Click);
            // 
            // toolStripSeparator8
            // 
            this.toolStripSeparator8.Name = "toolStripSeparator8";
            this.toolStripSeparator8.Size = new System.Drawing.Size(6, 31);
            // 
            // tsSimulationSetting
            // 
            this.tsSimulationSetting.Image = ((System.Drawing.Image)(resources.GetObject("tsSimulationSetting.Image")));
            this.tsSimulationSetting.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsSimulationSetting.Name = "tsSimulationSetting";
            this.tsSimulationSetting.Size = new System.Drawing.Size(51, 28);
            this.tsSimulationSetting.Text = "설정";
            this.tsSimulationSetting.Click += new System.EventHandler(this.tsSimulationSetting_Click);
            // 
            // layoutControlGroup3
            // 
            this.layoutControlGroup3.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup3.GroupBordersVisible = false;
            this.layoutControlGroup3.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem5,
            this.layoutControlItem6});
            this.layoutControlGroup3.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup3.Name = "layoutControlGroup3";
            this.layoutControlGroup3.Size = new System.Drawing.Size(984, 562);
            this.layoutControlGroup3.TextVisible = false;
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.toolBarSimulation;
            this.layoutControlItem5.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem5.MinSize = new System.Drawing.Size(104, 35);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(964, 35);
            this.layoutControlItem5.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem5.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem5.TextVisible = false;
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.ganttSimulation;
            this.layoutControlItem6.Location = new System.Drawing.Point(0, 35);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(964, 507);
            this.layoutControlItem6.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem6.TextVisible = false;
            // 
            // tpAnimation
            // 
            this.tpAnimation.Controls.Add(this.layoutControl2);
            this.tpAnimation.Name = "tpAnimation";
            this.tpAnimation.PageEnabled = false;
            this.tpAnimation.Size = new System.Drawing.Size(984, 562);
            this.tpAnimation.Text = "애니메이션";
            // 
            // layoutControl2
            // 
            this.layoutControl2.Controls.Add(this.ganttAnimation);
            this.layoutControl2.Controls.Add(this.tsAnimationGantt);
            this.layoutControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl2.Location = new System.Drawing.Point(0, 0);
            this.layoutControl2.Name = "layoutControl2";
            this.layoutControl2.Root = this.layoutControlGroup2;
            this.layoutControl2.Size = new System.Drawing.Size(984, 562);
            this.layoutControl2.TabIndex = 2;
            this.layoutControl2.Text = "layoutControl2";
            // 
            // ganttAnimation
            // 
            this.ganttAnimation.AutoScrollGridEnable = true;
            this.ganttAnimation.AutoScrollTimeEnable = true;
            this.ganttAnimation.CollisionDetectionSyncron = false;
            this.ganttAnimation.ContextMenuStripTimeItemArea = this.cmAnimationTimeItemArea;
            this.ganttAnimation.DateScalerHeight = 26;
            this.ganttAnimation.DateScalerProperties.ContextMenuStrip = null;
            this.ganttAnimation.DateScalerProperties.FishEyeColor = System.Drawing.Color.AliceBlue;
            this.ganttAnimation.DateScalerProperties.FishEyeenabled = false;
            this.ganttAnimation.DateScalerProperties.FishEyeMagnification = default(Jalrirel.Gantt.FishEyeMagnification);
            this.ganttAnimation.DateScalerProperties.LowerBound = new System.DateTime(1000, 1, 1, 0, 0, 0, 0);
            this.ganttAnimation.DateScalerProperties.MarkerTextColor = System.Drawing.Color.Black;
            this.ganttAnimation.DateScalerProperties.ResizeType = default(Jalrirel.Gantt.ResizingType);
            this.ganttAnimation.DateScalerProperties.ScaleMarkerColor = System.Drawing.Color.Black;
            this.ganttAnimation.DateScalerProperties.ShowWeekNumbers = false;
            this.ganttAnimation.DateScalerProperties.SpanTextColor = System.Drawing.Color.SlateGray;
            this.ganttAnimation.DateScalerProperties.StartOfWeek = System.DayOfWeek.Sunday;
            this.ganttAnimation.DateScalerProperties.StartTime = new System.DateTime(2007, 2, 5, 4, 40, 33, 773);
            this.ganttAnimation.DateScalerProperties.StopTime = new System.DateTime(2007, 2, 25, 7, 13, 44, 862);
            this.ganttAnimation.DateScalerProperties.UpperBound = new System.DateTime(8000, 1, 1, 0, 0, 0, 0);
            this.ganttAnimation.DateScalerProperties.UseDayNumbersNotWeeks = true;
            this.ganttAnimation.DrawPyjamas = true;
            this.ganttAnimation.FocusedTimeItem = null;
            this.ganttAnimation.GridProperties.AutoCreateColumnsFromDataset = false;
            this.ganttAnimation.GridProperties.BackColor = System.Drawing.SystemColors.Control;
            this.ganttAnimation.GridProperties.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.ganttAnimation.GridProperties.BottomColor = System.Drawing.Color.White;
            this.ganttAnimation.GridProperties.ContextMenuStrip = this.cmAnimationGantt;
            this.ganttAnimation.GridProperties.DrawPyjamas = true;
            this.ganttAnimation.GridProperties.HasHeader = true;
            this.ganttAnimation.GridProperties.ImageList = null;
            this.ganttAnimation.GridProperties.PyjamasColor = System.Drawing.SystemColors.ControlLight;
            this.ganttAnimation.GridProperties.PyjamasGradientColor = System.Drawing.SystemColors.ControlLightLight;
            this.ganttAnimation.GridProperties.RootNodes_DataMember = null;
            this.ganttAnimation.GridProperties.RootNodes_DataSource = null;
            this.ganttAnimation.GridWidth = 100;
            this.ganttAnimation.ImageList = null;
            this.ganttAnimation.Location = new System.Drawing.Point(12, 47);
            this.ganttAnimation.Name = "ganttAnimation";
            this.ganttAnimation.PyjamasColor = System.Drawing.SystemColors.ControlLight;
            this.ganttAnimation.PyjamasGradientColor = System.Drawing.SystemColors.ControlLight;
            this.ganttAnimation.ScheduleMode = false;
            this.ganttAnimation.Size = new System.Drawing.Size(960, 503);
            this.ganttAnimation.TabIndex = 5;
            this.ganttAnimation.Text = "ganttAnimation";
            this.ganttAnimation.TimeMoveMarkerDate = true;
            this.ganttAnimation.TimeMoveMarkerRow = true;
            this.ganttAnimation.TodayLine = true;
            this.ganttAnimation.TodayLineColor = System.Drawing.Color.Black;
            this.ganttAnimation.TurnOffAllCollisionDetect = false;
            this.ganttAnimation.VerticalDayStripes = false;
            this.ganttAnimation.VerticalDayStripes_Days = new bool[] {
        true,
        false,
        false,
        false,
        false,
        false,
        true};
            this.ganttAnimation.VerticalDayStripesColor = System.Drawing.Color.LightGray;
            this.ganttAnimation.VerticalDayStripesHighestResolution = Jalrirel.Gantt.NonLinearTime.TimeResolution.Day;
            this.ganttAnimation.VerticalDayStripesLowestResolution = Jalrirel.Gantt.NonLinearTime.TimeResolution.Day;
            this.ganttAnimation.VerticalLines = true;
            this.ganttAnimation.VerticalLinesColor = System.Drawing.Color.Black;
            this.ganttAnimation.OnTimeItem_AfterMove += new Jalrirel.Gantt.TimeItemEvent(this.ganttAnimation_OnTimeItem_AfterMove);
            this.ganttAnimation.OnGridCellSelectChanged += new Jalrirel.Gantt.CellSelectChangedHandler(this.ganttAnimation_OnGridCellSelectChanged);
            this.ganttAnimation.OnDateScalerScaleChangeEvent += new System.EventHandler(this.ganttAnimation_OnDateScalerScaleChangeEvent);
            this.ganttAnimation.OnDateScalerDrawString += new Jalrirel.Gantt.DateScalerDrawStringEventHandler(this.ganttAnimation_OnDateScalerDrawString);
            this.ganttAnimation.OnDateScalerPaintForeground += new Jalrirel.Gantt.OffscreenDrawEvent(this.ganttAnimation_OnDateScalerPaintForeground);
            this.ganttAnimation.OnTimeItemAreaPaintBackground += new Jalrirel.Gantt.OffscreenDrawEvent(this.ganttAnimation_OnTimeItemAreaPaintBackground);
            this.ganttAnimation.OnTimeItemAreaPaintForeground += new Jalrirel.Gantt.OffscreenDrawEvent(this.ganttAnimation_OnTimeItemAreaPaintForeground);
            this.ganttAnimation.OnTimeItemAreaMouseDown += new System.Windows.Forms.MouseEventHandler(this.ganttAnimation_OnTimeItemAreaMouseDown);
            this.ganttAnimation.OnTimeItemAreaMouseMove += new System.Windows.Forms.MouseEventHandler(this.ganttAnimation_OnTimeItemAreaMouseMove);
            this.ganttAnimation.OnTimeItemAreaMouseUp += new System.Windows.Forms.MouseEventHandler(this.ganttAnimation_OnTimeItemAreaMouseUp);
            this.ganttAnimation.OnGridMouseDown += new System.Windows.Forms.MouseEventHandler(this.ganttAnimation_OnGridMouseDown);
            this.ganttAnimation.OnGridMouseUp += new System.Windows.Forms.MouseEventHandler(this.ganttAnimation_OnGridMouseUp);
            this.ganttAnimation.OnDateScalerMouseDown += new System.Windows.Forms.MouseEventHandler(this.ganttAnimation_OnDateScalerMouseDown);
            this.ganttAnimation.OnDateScalerMouseMove += new System.Windows.Forms.MouseEventHandler(this.ganttAnimation_OnDateScalerMouseMove);
            this.ganttAnimation.OnDateScalerMouseUp += new System.Windows.Forms.MouseEventHandler(this.ganttAnimation_OnDateScalerMouseUp);
            // 
            // cmAnimationTimeItemArea
            // 
            this.cmAnimationTimeItemArea.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cmDeleteAnimationKey});
            this.cmAnimationTimeItemArea.Name = "cmAnimationTimeItemArea";
            this.cmAnimationTimeItemArea.Size = new System.Drawing.Size(115, 26);
            this.cmAnimationTimeItemArea.Opening += new System.ComponentModel.CancelEventHandler(this.cmAnimationTimeItemArea_Opening);
            // 
            // cmDeleteAnimationKey
            // 
            this.cmDeleteAnimationKey.Image = ((System.Drawing.Image)(resources.GetObject("cmDeleteAnimationKey.Image")));
            this.cmDeleteAnimationKey.Name = "cmDeleteAnimationKey";
            this.cmDeleteAnimationKey.Size = new System.Drawing.Size(114, 22);
            this.cmDeleteAnimationKey.Text = "키 삭제";
            this.cmDeleteAnimationKey.Click += new System.EventHandler(this.cmDeleteAnimationKey_Click);
            // 
            // cmAnimationGantt
            // 
            this.cmAnimationGantt.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cmAddScene,
            this.cmLinkAnimationModel,
            this.cmAddAnimationSet,
            this.cmUpdateAnimationSet,
            this.cmAddCamera,
            this.cmDeleteAnimation});
            this.cmAnimationGantt.Name = "cmAnimationGantt";
            this.cmAnimationGantt.Size = new System.Drawing.Size(215, 136);
            this.cmAnimationGantt.Opening += new System.ComponentModel.CancelEventHandler(this.cmAnimationGantt_Opening);
            // 
            // cmAddScene
            // 
            this.cmAddScene.Image = ((System.Drawing.Image)(resources.GetObject("cmAddScene.Image")));
            this.cmAddScene.Name = "cmAddScene";
            this.cmAddScene.Size = new System.Drawing.Size(214, 22);
            this.cmAddScene.Text = "장면추가";
            this.cmAddScene.Click += new System.EventHandler(this.cmAddScene_Click);
            // 
            // cmLinkAnimationModel
            // 
            this.cmLinkAnimationModel.Image = ((System.Drawing.Image)(resources.GetObject("cmLinkAnimationModel.Image")));
            this.cmLinkAnimationModel.Name = "cmLinkAnimationModel";
            this.cmLinkAnimationModel.Size = new System.Drawing.Size(214, 22);
            this.cmLinkAnimationModel.Text = "모델 연결하기";
            this.cmLinkAnimationModel.Click += new System.EventHandler(this.cmLinkAnimationModel_Click);
            // 
            // cmAddAnimationSet
            // 
            this.cmAddAnimationSet.Image = ((System.Drawing.Image)(resources.GetObject("cmAddAnimationSet.Image")));
            this.cmAddAnimationSet.Name = "cmAddAnimationSet";
            this.cmAddAnimationSet.Size = new System.Drawing.Size(214, 22);
            this.cmAddAnimationSet.Text = "애니메이션 세트 추가";
            this.cmAddAnimationSet.Click += new System.EventHandler(this.cmAddAnimationSet_Click);
            // 
            // cmUpdateAnimationSet
            // 
            this.cmUpdateAnimationSet.Image = ((System.Drawing.Image)(resources.GetObject("cmUpdateAnimationSet.Image")));
            this.cmUpdateAnimationSet.Name = "cmUpdateAnimationSet";
            this.cmUpdateAnimationSet.Size = new System.Drawing.Size(214, 22);
            this.cmUpdateAnimationSet.Text = "애니메이션 세트 업데이트";
            this.cmUpdateAnimationSet.Click += new System.EventHandler(this.cmUpdateAnimationSet_Click);
            // 
            // cmAddCamera
            // 
            this.cmAddCamera.Image = ((System.Drawing.Image)(resources.GetObject("cmAddCamera.Image")));
            this.cmAddCamera.Name = "cmAddCamera";
            this.cmAddCamera.Size = new System.Drawing.Size(214, 22);
            this.cmAddCamera.Text = "카메라 추가";
            this.cmAddCamera.Click += new System.EventHandler(this.cmAddCamera_Click);
            // 
            // cmDeleteAnimation
            // 
            this.cmDeleteAnimation.Image = ((System.Drawing.Image)(resources.GetObject("cmDeleteAnimation.Image")));
            this.cmDeleteAnimation.Name = "cmDeleteAnimation";
            this.cmDeleteAnimation.Size = new System.Drawing.Size(214, 22);
            this.cmDeleteAnimation.Text = "삭제";
            this.cmDeleteAnimation.Click += new System.EventHandler(this.cmDeleteAnimation_Click);
            // 
            // tsAnimationGantt
            // 
            this.tsAnimationGantt.AutoSize = false;
            this.tsAnimationGantt.Dock = System.Windows.Forms.DockStyle.None;
            this.tsAnimationGantt.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsAddAnimation,
            this.tsAnimationSetMove,
            this.tsAnimationSetRotate,
            this.tsAnimationHandle,
            this.tsAddAnimationKey,
            this.toolStripSeparator1,
            this.tsAnimationFirst,
            this.tsAnimationRewind,
            this.tsAnimationPause,
            this.tsAnimationStart,
            this.tsAnimationStop,
            this.tsAnimationForward,
            this.tsAnimationLast});
            this.tsAnimationGantt.Location = new System.Drawing.Point(12, 12);
            this.tsAnimationGantt.Name = "tsAnimationGantt";
            this.tsAnimationGantt.Size = new System.Drawing.Size(960, 31);
            this.tsAnimationGantt.TabIndex = 4;
            this.tsAnimationGantt.Text = "toolStrip1";
            // 
            // tsAddAnimation
            // 
            this.tsAddAnimation.Image = ((System.Drawing.Image)(resources.GetObject("tsAddAnimation.Image")));
            this.tsAddAnimation.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsAddAnimation.Name = "tsAddAnimation";
            this.tsAddAnimation.Size = new System.Drawing.Size(111, 28);
            this.tsAddAnimation.Text = "애니메이션추가";
            this.tsAddAnimation.Visible = false;
            this.tsAddAnimation.Click += new System.EventHandler(this.tsAddAnimation_Click);
            // 
            // tsAnimationSetMove
            // 
            this.tsAnimationSetMove.Image = ((System.Drawing.Image)(resources.GetObject("tsAnimationSetMove.Image")));
            this.tsAnimationSetMove.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsAnimationSetMove.Name = "tsAnimationSetMove";
            this.tsAnimationSetMove.Size = new System.Drawing.Size(51, 28);
            this.tsAnimationSetMove.Text = "이동";
            this.tsAnimationSetMove.Click += new System.EventHandler(this.tsAnimationSetMove_Click);
            // 
            // tsAnimationSetRotate
            // 
            this.tsAnimationSetRotate.Image = ((System.Drawing.Image)(resources.GetObject("tsAnimationSetRotate.Image")));
            this.tsAnimationSetRotate.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsAnimationSetRotate.Name = "tsAnimationSetRotate";
            this.tsAnimationSetRotate.Size = new System.Drawing.Size(51, 28);
            this.tsAnimationSetRotate.Text = "회전";
            this.tsAnimationSetRotate.Click += new System.EventHandler(this.tsAnimationSetRotate_Click);
            // 
            // tsAnimationHandle
            // 
            this.tsAnimationHandle.CheckOnClick = true;
            this.tsAnimationHandle.Image = ((System.Drawing.Image)(resources.GetObject("tsAnimationHandle.Image")));
            this.tsAnimationHandle.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsAnimationHandle.Name = "tsAnimationHandle";
            this.tsAnimationHandle.Size = new System.Drawing.Size(51, 28);
            this.tsAnimationHandle.Text = "핸들";
            this.tsAnimationHandle.Click += new System.EventHandler(this.tsAnimationHandle_Click);
            // 
            // tsAddAnimationKey
            // 
            this.tsAddAnimationKey.Image = ((System.Drawing.Image)(resources.GetObject("tsAddAnimationKey.Image")));
            this.tsAddAnimationKey.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsAddAnimationKey.Name = "tsAddAnimationKey";
            this.tsAddAnimationKey.Size = new System.Drawing.Size(67, 28);
            this.tsAddAnimationKey.Text = "키 추가";
            this.tsAddAnimationKey.Click += new System.EventHandler(this.tsAddAnimationKey_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 31);
            // 
            // tsAnimationFirst
            // 
            this.tsAnimationFirst.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsAnimationFirst.Image = ((System.Drawing.Image)(resources.GetObject("tsAnimationFirst.Image")));
            this.tsAnimationFirst.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsAnimationFirst.Name = "tsAnimationFirst";
            this.tsAnimationFirst.Size = new System.Drawing.Size(23, 28);
            this.tsAnimationFirst.Text = "처음으로";
            this.tsAnimationFirst.Click += new System.EventHandler(this.tsAnimationFirst_Click);
            // 
            // tsAnimationRewind
            // 
            this.tsAnimationRewind.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsAnimationRewind.Image = ((System.Drawing.Image)(resources.GetObject("tsAnimationRewind.Image")));
            this.tsAnimationRewind.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsAnimationRewind.Name = "tsAnimationRewind";
            this.tsAnimationRewind.Size = new System.Drawing.Size(23, 28);
            this.tsAnimationRewind.Text = "뒤로";
            this.tsAnimationRewind.Click += new System.EventHandler(this.tsAnimationRewind_Click);
            // 
            // tsAnimationPause
            // 
            this.tsAnimationPause.CheckOnClick = true;
            this.tsAnimationPause.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsAnimationPause.Image = ((System.Drawing.Image)(resources.GetObject("tsAnimationPause.Image")));
            this.tsAnimationPause.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsAnimationPause.Name = "tsAnimationPause";
            this.tsAnimationPause.Size = new System.Drawing.Size(23, 28);
            this.tsAnimationPause.Text = "일시정지";
            this.tsAnimationPause.Click += new System.EventHandler(this.tsAnimationPause_Click);
            // 
            // tsAnimationStart
            // 
            this.tsAnimationStart.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsAnimationStart.Image = ((System.Drawing.Image)(resources.GetObject("tsAnimationStart.Image")));
            this.tsAnimationStart.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsAnimationStart.Name = "tsAnimationStart";
            this.tsAnimationStart.Size = new System.Drawing.Size(23, 28);
            this.tsAnimationStart.Text = "시작";
            this.tsAnimationStart.Click += new System.EventHandler(this.tsAnimationStart_Click);
            // 
            // tsAnimationStop
            // 
            this.tsAnimationStop.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsAnimationStop.Image = ((System.Drawing.Image)(resources.GetObject("tsAnimationStop.Image")));
            this.tsAnimationStop.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsAnimationStop.Name = "tsAnimationStop";
            this.tsAnimationStop.Size = new System.Drawing.Size(23, 28);
            this.tsAnimationStop.Text = "정지";
            this.tsAnimationStop.Click += new System.EventHandler(this.tsAnimationStop_Click);
            // 
            // tsAnimationForward
            // 
            this.tsAnimationForward.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsAnimationForward.Image = ((System.Drawing.Image)(resources.GetObject("tsAnimationForward.Image")));
            this.tsAnimationForward.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsAnimationForward.Name = "tsAnimationForward";
            this.tsAnimationForward.Size = new System.Drawing.Size(23, 28);
            this.tsAnimationForward.Text = "앞으로";
            this.tsAnimationForward.Click += new System.EventHandler(this.tsAnimationForward_Click);
            // 
            // tsAnimationLast
            // 
            this.tsAnimationLast.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsAnimationLast.Image = ((System.Drawing.Image)(resources.GetObject("tsAnimationLast.Image")));
            this.tsAnimationLast.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsAnimationLast.Name = "tsAnimationLast";
            this.tsAnimationLast.Size = new System.Drawing.Size(23, 28);
            this.tsAnimationLast.Text = "끝으로";
            this.tsAnimationLast.Click += new System.EventHandler(this.tsAnimationLast_Click);
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup2.GroupBordersVisible = false;
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem3,
            this.layoutControlItem4});
            this.layoutControlGroup2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup2.Name = "layoutControlGroup1";
            this.layoutControlGroup2.Size = new System.Drawing.Size(984, 562);
            this.layoutControlGroup2.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.tsAnimationGantt;
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem3.MinSize = new System.Drawing.Size(104, 35);
            this.layoutControlItem3.Name = "layoutControlItem2";
            this.layoutControlItem3.Size = new System.Drawing.Size(964, 35);
            this.layoutControlItem3.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextVisible = false;
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.ganttAnimation;
            this.layoutControlItem4.Location = new System.Drawing.Point(0, 35);
            this.layoutControlItem4.Name = "layoutControlItem1";
            this.layoutControlItem4.Size = new System.Drawing.Size(964, 507);
            this.layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem4.TextVisible = false;
            // 
            // SimulationCtrl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tabCtrl);
            this.Name = "SimulationCtrl";
            this.Size = new System.Drawing.Size(990, 591);
            ((System.ComponentModel.ISupportInitialize)(this.tabCtrl)).EndInit();
            this.tabCtrl.ResumeLayout(false);
            this.tpSimulationList.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl4)).EndInit();
            this.layoutControl4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcSimulationList)).EndInit();
            this.cmSimulationList.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gvSimulationList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rideDate.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rideDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ricbSimulationListState)).EndInit();
            this.toolBarList.ResumeLayout(false);
            this.toolBarList.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).EndInit();
            this.tpSchedule.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            this.cmSimulationGantt.ResumeLayout(false);
            this.tsGantt.ResumeLayout(false);
            this.tsGantt.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            this.tpComposition.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl5)).EndInit();
            this.layoutControl5.ResumeLayout(false);
            this.toolBarEffect.ResumeLayout(false);
            this.toolBarEffect.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcComposition)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvComposition)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.riShape)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.riTransform)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl2)).EndInit();
            this.splitContainerControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl6)).EndInit();
            this.layoutControl6.ResumeLayout(false);
            this.toolBarShape.ResumeLayout(false);
            this.toolBarShape.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcSimulationShape)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvSimulationShape)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.riceShapeColor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rizbShapeAlpha)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.riAppearanceType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl7)).EndInit();
            this.layoutControl7.ResumeLayout(false);
            this.toolBarMoveRotate.ResumeLayout(false);
            this.toolBarMoveRotate.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcTransform)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvTransform)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.riTransformAxis)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).EndInit();
            this.tpSimulation.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl3)).EndInit();
            this.layoutControl3.ResumeLayout(false);
            this.cmSimulationPlay.ResumeLayout(false);
            this.toolBarSimulation.ResumeLayout(false);
            this.toolBarSimulation.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            this.tpAnimation.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).EndInit();
            this.layoutControl2.ResumeLayout(false);
            this.cmAnimationTimeItemArea.ResumeLayout(false);
            this.cmAnimationGantt.ResumeLayout(false);
            this.tsAnimationGantt.ResumeLayout(false);
            this.tsAnimationGantt.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
