namespace Jalrirel.VIZZARD.Controls
{
    partial class AnimationListControl2
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AnimationListControl2));
            this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            this.tlAnimation = new DevExpress.XtraTreeList.TreeList();
            this.colAnimationName = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colAnimationStartDate = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.repositoryItemDateEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.colAnimationCheckedDate = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.repositoryItemDateEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.colAnimationEndDate = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.repositoryItemDateEdit4 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.contextMenuStrip2 = new System.Windows.Forms.ContextMenuStrip();
            this.tmAddAnimation = new System.Windows.Forms.ToolStripMenuItem();
            this.tmDeleteAnimation = new System.Windows.Forms.ToolStripMenuItem();
            this.tmDeleteAllAnimation = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.tmImportAnimation = new System.Windows.Forms.ToolStripMenuItem();
            this.tmExportAnimation = new System.Windows.Forms.ToolStripMenuItem();
            this.imageCollection1 = new DevExpress.Utils.ImageCollection();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.btnSortDate = new DevExpress.XtraEditors.SimpleButton();
            this.btnListDown = new DevExpress.XtraEditors.SimpleButton();
            this.btnListUp = new DevExpress.XtraEditors.SimpleButton();
            this.tlAnimationSequence = new DevExpress.XtraTreeList.TreeList();
            this.columnID = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.columnNum = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.columnTitle = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.columnAxis = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.ricbAxis = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.columnTime = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.columnDistance = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.columnOnEffect = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.ricbOnEffect = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.columnSchedule = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.repositoryItemDateEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.columnComment = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip();
            this.tmDeleteGroup = new System.Windows.Forms.ToolStripMenuItem();
            this.tmDeleteAllGroup = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.tmNewGroup = new System.Windows.Forms.ToolStripMenuItem();
            this.tmSelectModel = new System.Windows.Forms.ToolStripMenuItem();
            this.tmViewFocusObjectwithFitScreen = new System.Windows.Forms.ToolStripMenuItem();
            this.tmViewFocusObject = new System.Windows.Forms.ToolStripMenuItem();
            this.tmPivot = new System.Windows.Forms.ToolStripMenuItem();
            this.tmExportExcel = new System.Windows.Forms.ToolStripMenuItem();
            this.tmImportExcel = new System.Windows.Forms.ToolStripMenuItem();
            this.tmExportPPT = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.tmAddComment = new System.Windows.Forms.ToolStripMenuItem();
            this.tmEditComment = new System.Windows.Forms.ToolStripMenuItem();
            this.tmDeleteComment = new System.Windows.Forms.ToolStripMenuItem();
            this.repositoryItemComboBox1 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciListUp = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciListDown = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            this.splitContainerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tlAnimation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit2.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit3.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit4.CalendarTimeProperties)).BeginInit();
            this.contextMenuStrip2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tlAnimationSequence)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ricbAxis)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ricbOnEffect)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1.CalendarTimeProperties)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciListUp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciListDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            this.SuspendLayout();
            // 
            // splitContainerControl1
            // 
            this.splitContainerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl1.Horizontal = false;
            this.splitContainerControl1.Location = new System.Drawing.Point(0, 0);
            this.splitContainerControl1.Name = "splitContainerControl1";
            this.splitContainerControl1.Panel1.Controls.Add(this.tlAnimation);
            this.splitContainerControl1.Panel1.Text = "Panel1";
            this.splitContainerControl1.Panel2.Controls.Add(this.layoutControl1);
            this.splitContainerControl1.Panel2.Text = "Panel2";
            this.splitContainerControl1.Size = new System.Drawing.Size(520, 716);
            this.splitContainerControl1.SplitterPosition = 314;
            this.splitContainerControl1.TabIndex = 0;
            this.splitContainerControl1.Text = "splitContainerControl1";
            // 
            // tlAnimation
            // 
            this.tlAnimation.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.colAnimationName,
            this.colAnimationStartDate,
            this.colAnimationCheckedDate,
            this.colAnimationEndDate});
            this.tlAnimation.ContextMenuStrip = this.contextMenuStrip2;
            this.tlAnimation.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlAnimation.Location = new System.Drawing.Point(0, 0);
            this.tlAnimation.Name = "tlAnimation";
            this.tlAnimation.OptionsSelection.MultiSelect = true;
            this.tlAnimation.OptionsView.ShowIndicator = false;
            this.tlAnimation.OptionsView.ShowRoot = false;
            this.tlAnimation.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemDateEdit2,
            this.repositoryItemDateEdit3,
            this.repositoryItemDateEdit4});
            this.tlAnimation.SelectImageList = this.imageCollection1;
            this.tlAnimation.Size = new System.Drawing.Size(520, 314);
            this.tlAnimation.TabIndex = 0;
            this.tlAnimation.FocusedNodeChanged += new DevExpress.XtraTreeList.FocusedNodeChangedEventHandler(this.tlAnimation_FocusedNodeChanged);
            this.tlAnimation.CellValueChanging += new DevExpress.XtraTreeList.CellValueChangedEventHandler(this.tlAnimation_CellValueChanging);
            this.tlAnimation.CellValueChanged += new DevExpress.XtraTreeList.CellValueChangedEventHandler(this.tlAnimation_CellValueChanged);
            this.tlAnimation.Click += new System.EventHandler(this.tlAnimation_Click);
            // 
            // colAnimationName
            // 
            this.colAnimationName.AppearanceHeader.Options.UseTextOptions = true;
            this.colAnimationName.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colAnimationName.Caption = "이름";
            this.colAnimationName.FieldName = "Title";
            this.colAnimationName.MinWidth = 34;
            this.colAnimationName.Name = "colAnimationName";
            this.colAnimationName.Visible = true;
            this.colAnimationName.VisibleIndex = 0;
            this.colAnimationName.Width = 92;
            // 
            // colAnimationStartDate
            // 
            this.colAnimationStartDate.AppearanceCell.Options.UseTextOptions = true;
            this.colAnimationStartDate.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colAnimationStartDate.AppearanceHeader.Options.UseTextOptions = true;
            this.colAnimationStartDate.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colAnimationStartDate.Caption = "시작일";
            this.colAnimationStartDate.ColumnEdit = this.repositoryItemDateEdit2;
            this.colAnimationStartDate.FieldName = "StartDate";
            this.colAnimationStartDate.Name = "colAnimationStartDate";
            this.colAnimationStartDate.Visible = true;
            this.colAnimationStartDate.VisibleIndex = 1;
            // 
            // repositoryItemDateEdit2
            // 
            this.repositoryItemDateEdit2.AutoHeight = false;
            this.repositoryItemDateEdit2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemDateEdit2.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemDateEdit2.Name = "repositoryItemDateEdit2";
            // 
            // colAnimationCheckedDate
            // 
            this.colAnimationCheckedDate.AppearanceCell.Options.UseTextOptions = true;
            this.colAnimationCheckedDate.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colAnimationCheckedDate.AppearanceHeader.Options.UseTextOptions = true;
            this.colAnimationCheckedDate.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colAnimationCheckedDate.Caption = "검사일";
            this.colAnimationCheckedDate.ColumnEdit = this.repositoryItemDateEdit3;
            this.colAnimationCheckedDate.FieldName = "CheckedDate";
            this.colAnimationCheckedDate.Name = "colAnimationCheckedDate";
            this.colAnimationCheckedDate.Visible = true;
            this.colAnimationCheckedDate.VisibleIndex = 2;
            // 
            // repositoryItemDateEdit3
            // 
            this.repositoryItemDateEdit3.AutoHeight = false;
            this.repositoryItemDateEdit3.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemDateEdit3.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemDateEdit3.Name = "repositoryItemDateEdit3";
            // 
            // colAnimationEndDate
            // 
            this.colAnimationEndDate.AppearanceCell.Options.UseTextOptions = true;
            this.colAnimationEndDate.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colAnimationEndDate.AppearanceHeader.Options.UseTextOptions = true;
            this.colAnimationEndDate.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colAnimationEndDate.Caption = "종료일";
            this.colAnimationEndDate.ColumnEdit = this.repositoryItemDateEdit4;
            this.colAnimationEndDate.FieldName = "EndDate";
            this.colAnimationEndDate.Name = "colAnimationEndDate";
            this.colAnimationEndDate.Visible = true;
            this.colAnimationEndDate.VisibleIndex = 3;
            // 
            // repositoryItemDateEdit4
            // 
            this.repositoryItemDateEdit4.AutoHeight = false;
            this.repositoryItemDateEdit4.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemDateEdit4.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemDateEdit4.Name = "repositoryItemDateEdit4";
            // 
            // contextMenuStrip2
            // 
            this.contextMenuStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tmAddAnimation,
            this.tmDeleteAnimation,
            this.tmDeleteAllAnimation,
            this.toolStripSeparator1,
            this.tmImportAnimation,
            this.tmExportAnimation});
            this.contextMenuStrip2.Name = "contextMenuStrip1";
            this.contextMenuStrip2.Size = new System.Drawing.Size(183, 120);
            this.contextMenuStrip2.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuStrip2_Opening);
            // 
            // tmAddAnimation
            // 
            this.tmAddAnimation.Image = global::Jalrirel.VIZZARD.Properties.Resources.Control_Add_16x16;
            this.tmAddAnimation.Name = "tmAddAnimation";
            this.tmAddAnimation.Size = new System.Drawing.Size(182, 22);
            this.tmAddAnimation.Text = "추가";
            this.tmAddAnimation.Click += new System.EventHandler(this.tmAddAnimation_Click);
            // 
            // tmDeleteAnimation
            // 
            this.tmDeleteAnimation.Image = global::Jalrirel.VIZZARD.Properties.Resources.선택삭제_16;
            this.tmDeleteAnimation.Name = "tmDeleteAnimation";
            this.tmDeleteAnimation.Size = new System.Drawing.Size(182, 22);
            this.tmDeleteAnimation.Text = "삭제";
            this.tmDeleteAnimation.Click += new System.EventHandler(this.tmDeleteAnimation_Click);
            // 
            // tmDeleteAllAnimation
            // 
            this.tmDeleteAllAnimation.Image = global::Jalrirel.VIZZARD.Properties.Resources.모두삭제_16;
            this.tmDeleteAllAnimation.Name = "tmDeleteAllAnimation";
            this.tmDeleteAllAnimation.Size = new System.Drawing.Size(182, 22);
            this.tmDeleteAllAnimation.Text = "전체삭제";
            this.tmDeleteAllAnimation.Click += new System.EventHandler(this.tmDeleteAllAnimation_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(179, 6);
            // 
            // tmImportAnimation
            // 
            this.tmImportAnimation.Image = global::Jalrirel.VIZZARD.Properties.Resources.Control_import_16x16;
            this.tmImportAnimation.Name = "tmImportAnimation";
            this.tmImportAnimation.Size = new System.Drawing.Size(182, 22);
            this.tmImportAnimation.Text = "파일 가져오기";
            this.tmImportAnimation.Click += new System.EventHandler(this.tmImportAnimation_Click);
            // 
            // tmExportAnimation
            // 
            this.tmExportAnimation.Image = global::Jalrirel.VIZZARD.Properties.Resources.Contorl_Export_16x16;
            this.tmExportAnimation.Name = "tmExportAnimation";
            this.tmExportAnimation.Size = new System.Drawing.Size(182, 22);
            this.tmExportAnimation.Text = "파일 내보내기(선택)";
            this.tmExportAnimation.Click += new System.EventHandler(this.tmExportAnimation_Click);
            // 
            // imageCollection1
            // 
            this.imageCollection1.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollection1.ImageStream")));
            this.imageCollection1.Images.SetKeyName(0, "Process.jpg");
            this.imageCollection1.Images.SetKeyName(1, "AVI.png");
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.btnSortDate);
            this.layoutControl1.Controls.Add(this.btnListDown);
            this.layoutControl1.Controls.Add(this.btnListUp);
            this.layoutControl1.Controls.Add(this.tlAnimationSequence);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(520, 397);
            this.layoutControl1.TabIndex = 1;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // btnSortDate
            // 
            this.btnSortDate.Location = new System.Drawing.Point(192, 373);
            this.btnSortDate.Name = "btnSortDate";
            this.btnSortDate.Size = new System.Drawing.Size(91, 22);
            this.btnSortDate.StyleController = this.layoutControl1;
            this.btnSortDate.TabIndex = 6;
            this.btnSortDate.Text = "날짜 정렬";
            this.btnSortDate.Click += new System.EventHandler(this.btnSortDate_Click);
            // 
            // btnListDown
            // 
            this.btnListDown.Location = new System.Drawing.Point(97, 373);
            this.btnListDown.Name = "btnListDown";
            this.btnListDown.Size = new System.Drawing.Size(91, 22);
            this.btnListDown.StyleController = this.layoutControl1;
            this.btnListDown.TabIndex = 5;
            this.btnListDown.Text = "뒤로 이동";
            this.btnListDown.Click += new System.EventHandler(this.btnListDown_Click);
            // 
            // btnListUp
            // 
            this.btnListUp.Location = new System.Drawing.Point(2, 373);
            this.btnListUp.Name = "btnListUp";
            this.btnListUp.Size = new System.Drawing.Size(91, 22);
            this.btnListUp.StyleController = this.layoutControl1;
            this.btnListUp.TabIndex = 4;
            this.btnListUp.Text = "앞으로 이동";
            this.btnListUp.Click += new System.EventHandler(this.btnListUp_Click);
            // 
            // tlAnimationSequence
            // 
            this.tlAnimationSequence.AllowDrop = true;
            this.tlAnimationSequence.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.columnID,
            this.columnNum,
            this.columnTitle,
            this.columnAxis,
            this.columnTime,
            this.columnDistance,
            this.columnOnEffect,
            this.columnSchedule,
            this.columnComment});
            this.tlAnimationSequence.ContextMenuStrip = this.contextMenuStrip1;
            this.tlAnimationSequence.Cursor = System.Windows.Forms.Cursors.Default;
            this.tlAnimationSequence.Location = new System.Drawing.Point(0, 0);
            this.tlAnimationSequence.Name = "tlAnimationSequence";
            this.tlAnimationSequence.OptionsDragAndDrop.DropNodesMode = DevExpress.XtraTreeList.DropNodesMode.Standard;
            this.tlAnimationSequence.OptionsSelection.MultiSelect = true;
            this.tlAnimationSequence.OptionsView.ShowIndicator = false;
            this.tlAnimationSequence.OptionsView.ShowRoot = false;
            this.tlAnimationSequence.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemComboBox1,
            this.ricbOnEffect,
            this.repositoryItemDateEdit1,
            this.ricbAxis});
            this.tlAnimationSequence.Size = new System.Drawing.Size(520, 371);
            this.tlAnimationSequence.TabIndex = 0;
            this.tlAnimationSequence.BeforeDragNode += new DevExpress.XtraTreeList.BeforeDragNodeEventHandler(this.tlAnimationSequence_BeforeDragNode);
            this.tlAnimationSequence.AfterDragNode += new DevExpress.XtraTreeList.AfterDragNodeEventHandler(this.tlAnimationSequence_AfterDragNode);
            this.tlAnimationSequence.FocusedNodeChanged += new DevExpress.XtraTreeList.FocusedNodeChangedEventHandler(this.tlAnimationSequence_FocusedNodeChanged);
            this.tlAnimationSequence.SelectionChanged += new System.EventHandler(this.tlAnimationSequence_SelectionChanged);
            this.tlAnimationSequence.CellValueChanging += new DevExpress.XtraTreeList.CellValueChangedEventHandler(this.tlAnimationSequence_CellValueChanging);
            this.tlAnimationSequence.CellValueChanged += new DevExpress.XtraTreeList.CellValueChangedEventHandler(this.tlAnimationSequence_CellValueChanged);
            this.tlAnimationSequence.Click += new System.EventHandler(this.tlAnimationSequence_Click);
            this.tlAnimationSequence.DragDrop += new System.Windows.Forms.DragEventHandler(this.tlAnimationSequence_DragDrop);
            this.tlAnimationSequence.DragOver += new System.Windows.Forms.DragEventHandler(this.tlAnimationSequence_DragOver);
            this.tlAnimationSequence.DragLeave += new System.EventHandler(this.tlAnimationSequence_DragLeave);
            // 
            // columnID
            // 
            this.columnID.AppearanceHeader.Options.UseTextOptions = true;
            this.columnID.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.columnID.Caption = "ID";
            this.columnID.FieldName = "ID";
            this.columnID.Name = "columnID";
            this.columnID.OptionsColumn.AllowEdit = false;
            this.columnID.OptionsColumn.AllowSort = false;
            this.columnID.Width = 50;
            // 
            // columnNum
            // 
            this.columnNum.AppearanceHeader.Options.UseTextOptions = true;
            this.columnNum.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.columnNum.Caption = "순서";
            this.columnNum.FieldName = "Num";
            this.columnNum.Name = "columnNum";
            this.columnNum.OptionsColumn.AllowEdit = false;
            // 
            // columnTitle
            // 
            this.columnTitle.AppearanceHeader.Options.UseTextOptions = true;
            this.columnTitle.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.columnTitle.Caption = "개체 이름";
            this.columnTitle.FieldName = "EffectTitle";
            this.columnTitle.Name = "columnTitle";
            this.columnTitle.OptionsColumn.AllowSort = false;
            this.columnTitle.Visible = true;
            this.columnTitle.VisibleIndex = 0;
            this.columnTitle.Width = 131;
            // 
            // columnAxis
            // 
            this.columnAxis.AppearanceCell.Options.UseTextOptions = true;
            this.columnAxis.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.columnAxis.AppearanceHeader.Options.UseTextOptions = true;
            this.columnAxis.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.columnAxis.Caption = "축";
            this.columnAxis.ColumnEdit = this.ricbAxis;
            this.columnAxis.FieldName = "EffectAxis";
            this.columnAxis.Name = "columnAxis";
            this.columnAxis.OptionsColumn.AllowSort = false;
            this.columnAxis.Visible = true;
            this.columnAxis.VisibleIndex = 1;
            this.columnAxis.Width = 81;
            // 
            // ricbAxis
            // 
            this.ricbAxis.AutoHeight = false;
            this.ricbAxis.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ricbAxis.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("X", "X", -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Y", "Y", -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Z", "Z", -1)});
            this.ricbAxis.Name = "ricbAxis";
            // 
            // columnTime
            // 
            this.columnTime.AppearanceCell.Options.UseTextOptions = true;
            this.columnTime.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.columnTime.AppearanceHeader.Options.UseTextOptions = true;
            this.columnTime.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.columnTime.Caption = "시간(Sec)";
            this.columnTime.FieldName = "EffectTime";
            this.columnTime.Format.FormatString = "{0:0.#}";
            this.columnTime.Name = "columnTime";
            this.columnTime.OptionsColumn.AllowSort = false;
            this.columnTime.Visible = true;
            this.columnTime.VisibleIndex = 2;
            this.columnTime.Width = 81;
            // 
            // columnDistance
            // 
            this.columnDistance.AppearanceCell.Options.UseTextOptions = true;
            this.columnDistance.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.columnDistance.AppearanceHeader.Options.UseTextOptions = true;
            this.columnDistance.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.columnDistance.Caption = "거리";
            this.columnDistance.FieldName = "EffectDistance";
            this.columnDistance.Format.FormatString = "{0:0.#}";
            this.columnDistance.Name = "columnDistance";
            this.columnDistance.OptionsColumn.AllowSort = false;
            this.columnDistance.Visible = true;
            this.columnDistance.VisibleIndex = 3;
            this.columnDistance.Width = 80;
            // 
            // columnOnEffect
            // 
            this.columnOnEffect.AppearanceCell.Options.UseTextOptions = true;
            this.columnOnEffect.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.columnOnEffect.AppearanceHeader.Options.UseTextOptions = true;
            this.columnOnEffect.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.columnOnEffect.Caption = "켜기/끄기";
            this.columnOnEffect.ColumnEdit = this.ricbOnEffect;
            this.columnOnEffect.FieldName = "OnEffect";
            this.columnOnEffect.Name = "columnOnEffect";
            this.columnOnEffect.OptionsColumn.AllowSort = false;
            this.columnOnEffect.Visible = true;
            this.columnOnEffect.VisibleIndex = 4;
            this.columnOnEffect.Width = 79;
            // 
            // ricbOnEffect
            // 
            this.ricbOnEffect.AutoHeight = false;
            this.ricbOnEffect.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ricbOnEffect.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("켜기", 1, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("끄기", 0, -1)});
            this.ricbOnEffect.Name = "ricbOnEffect";
            // 
            // columnSchedule
            // 
            this.columnSchedule.AppearanceCell.Options.UseTextOptions = true;
            this.columnSchedule.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.columnSchedule.AppearanceHeader.Options.UseTextOptions = true;
            this.columnSchedule.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.columnSchedule.Caption = "일정";
            this.columnSchedule.ColumnEdit = this.repositoryItemDateEdit1;
            this.columnSchedule.FieldName = "ScheduleTime";
            this.columnSchedule.Name = "columnSchedule";
            this.columnSchedule.OptionsColumn.AllowSort = false;
            this.columnSchedule.Visible = true;
            this.columnSchedule.VisibleIndex = 5;
            // 
            // repositoryItemDateEdit1
            // 
            this.repositoryItemDateEdit1.AutoHeight = false;
            this.repositoryItemDateEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemDateEdit1.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemDateEdit1.Name = "repositoryItemDateEdit1";
            // 
            // columnComment
            // 
            this.columnComment.AppearanceHeader.Options.UseTextOptions = true;
            this.columnComment.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.columnComment.Caption = "주석";
            this.columnComment.FieldName = "Comment";
            this.columnComment.Name = "columnComment";
            this.columnComment.OptionsColumn.AllowEdit = false;
            this.columnComment.Visible = true;
            this.columnComment.VisibleIndex = 6;
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tmDeleteGroup,
            this.tmDeleteAllGroup,
            this.toolStripSeparator2,
            this.tmNewGroup,
            this.tmSelectModel,
            this.tmViewFocusObjectwithFitScreen,
            this.tmViewFocusObject,
            this.tmPivot,
            this.tmExportExcel,
            this.tmImportExcel,
            this.tmExportPPT,
            this.toolStripSeparator3,
            this.tmAddComment,
            this.tmEditComment,
            this.tmDeleteComment});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(211, 302);
            this.contextMenuStrip1.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuStrip1_Opening);
            // 
            // tmDeleteGroup
            // 
            this.tmDeleteGroup.Image = global::Jalrirel.VIZZARD.Properties.Resources.선택삭제_16;
            this.tmDeleteGroup.Name = "tmDeleteGroup";
            this.tmDeleteGroup.Size = new System.Drawing.Size(210, 22);
            this.tmDeleteGroup.Text = "시뮬레이션 키 제거";
            this.tmDeleteGroup.Click += new System.EventHandler(this.tmDeleteGroup_Click);
            // 
            // tmDeleteAllGroup
            // 
            this.tmDeleteAllGroup.Image = global::Jalrirel.VIZZARD.Properties.Resources.모두삭제_16;
            this.tmDeleteAllGroup.Name = "tmDeleteAllGroup";
            this.tmDeleteAllGroup.Size = new System.Drawing.Size(210, 22);
            this.tmDeleteAllGroup.Text = "시뮬레이션 키 제거(전체)";
            this.tmDeleteAllGroup.Click += new System.EventHandler(this.tmDeleteAllGroup_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(207, 6);
            // 
            // tmNewGroup
            // 
            this.tmNewGroup.Image = global::Jalrirel.VIZZARD.Properties.Resources.Control_Group_16x16;
            this.tmNewGroup.Name = "tmNewGroup";
            this.tmNewGroup.Size = new System.Drawing.Size(210, 22);
            this.tmNewGroup.Text = "그룹 생성하기";
            this.tmNewGroup.Click += new System.EventHandler(this.tmNewGroup_Click);
            // 
            // tmSelectModel
            // 
            this.tmSelectModel.Image = ((System.Drawing.Image)(resources.GetObject("tmSelectModel.Image")));
            this.tmSelectModel.Name = "tmSelectModel";
            this.tmSelectModel.Size = new System.Drawing.Size(210, 22);
            this.tmSelectModel.Text = "모델선택";
            this.tmSelectModel.Click += new System.EventHandler(this.tmSelectModel_Click);
            // 
            // tmViewFocusObjectwithFitScreen
            // 
            this.tmViewFocusObjectwithFitScreen.Image = ((System.Drawing.Image)(resources.GetObject("tmViewFocusObjectwithFitScreen.Image")));
            this.tmViewFocusObjectwithFitScreen.Name = "tmViewFocusObjectwithFitScreen";
            this.tmViewFocusObjectwithFitScreen.Size = new System.Drawing.Size(210, 22);
            this.tmViewFocusObjectwithFitScreen.Text = "개체로 비행";
            this.tmViewFocusObjectwithFitScreen.Click += new System.EventHandler(this.tmViewFocusObjectwithFitScreen_Click);
            // 
            // tmViewFocusObject
            // 
            this.tmViewFocusObject.Image = ((System.Drawing.Image)(resources.GetObject("tmViewFocusObject.Image")));
            this.tmViewFocusObject.Name = "tmViewFocusObject";
            this.tmViewFocusObject.Size = new System.Drawing.Size(210, 22);
            this.tmViewFocusObject.Text = "개체로 중심이동";
            this.tmViewFocusObject.Click += new System.EventHandler(this.tmViewFocusObject_Click);
            // 
            // tmPivot
            // 
            this.tmPivot.Image = global::Jalrirel.VIZZARD.Properties.Resources.Control_피벗설정_16;
            this.tmPivot.Name = "tmPivot";
            this.tmPivot.Size = new System.Drawing.Size(210, 22);
            this.tmPivot.Text = "피벗 설정";
            this.tmPivot.Click += new System.EventHandler(this.tmPivot_Click);
            // 
            // tmExportExcel
            // 
            this.tmExportExcel.Image = global::Jalrirel.VIZZARD.Properties.Resources.Contorl_Export_16x16;
            this.tmExportExcel.Name = "tmExportExcel";
            this.tmExportExcel.Size = new System.Drawing.Size(210, 22);
            this.tmExportExcel.Text = "내보내기";
            this.tmExportExcel.Click += new System.EventHandler(this.tmExportExcel_Click);
            // 
            // tmImportExcel
            // 
            this.tmImportExcel.Image = global::Jalrirel.VIZZARD.Properties.Resources.Control_import_16x16;
            this.tmImportExcel.Name = "tmImportExcel";
            this.tmImportExcel.Size = new System.Drawing.Size(210, 22);
            this.tmImportExcel.Text = "가져오기";
            this.tmImportExcel.Click += new System.EventHandler(this.tmImportExcel_Click);
            // 
            // tmExportPPT
            // 
            this.tmExportPPT.Image = global::Jalrirel.VIZZARD.Properties.Resources.Contorl_Export_16x16;
            this.tmExportPPT.Name = "tmExportPPT";
            this.tmExportPPT.Size = new System.Drawing.Size(210, 22);
            this.tmExportPPT.Text = "내보내기 (PPT)";
            this.tmExportPPT.Click += new System.EventHandler(this.tmExportPPT_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(207, 6);
            // 
            // tmAddComment
            // 
            this.tmAddComment.Image = global::Jalrirel.VIZZARD.Properties.Resources.Control_공통_주석추가_16;
            this.tmAddComment.Name = "tmAddComment";
            this.tmAddComment.Size = new System.Drawing.Size(210, 22);
            this.tmAddComment.Text = "주석추가";
            this.tmAddComment.Click += new System.EventHandler(this.tmAddComment_Click);
            // 
            // tmEditComment
            // 
            this.tmEditComment.Image = global::Jalrirel.VIZZARD.Properties.Resources.Control_공통_주석수정_16;
            this.tmEditComment.Name = "tmEditComment";
            this.tmEditComment.Size = new System.Drawing.Size(210, 22);
            this.tmEditComment.Text = "주석수정";
            this.tmEditComment.Click += new System.EventHandler(this.tmEditComment_Click);
            // 
            // tmDeleteComment
            // 
            this.tmDeleteComment.Image = global::Jalrirel.VIZZARD.Properties.Resources.Control_공통_주석삭제_16;
            this.tmDeleteComment.Name = "tmDeleteComment";
            this.tmDeleteComment.Size = new System.Drawing.Size(210, 22);
            this.tmDeleteComment.Text = "주석삭제";
            this.tmDeleteComment.Click += new System.EventHandler(this.tmDeleteComment_Click);
            // 
            // repositoryItemComboBox1
            // 
            this.repositoryItemComboBox1.AutoHeight = false;
            this.repositoryItemComboBox1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemComboBox1.Items.AddRange(new object[] {
            "켜기",
            "끄기"});
            this.repositoryItemComboBox1.Name = "repositoryItemComboBox1";
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.lciListUp,
            this.lciListDown,
            this.emptySpaceItem2,
            this.layoutControlItem2});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup1.Size = new System.Drawing.Size(520, 397);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.tlAnimationSequence;
            this.layoutControlItem1.CustomizationFormText = "layoutControlItem1";
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlItem1.Size = new System.Drawing.Size(520, 371);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // lciListUp
            // 
            this.lciListUp.Control = this.btnListUp;
            this.lciListUp.CustomizationFormText = "lciListUp";
            this.lciListUp.Location = new System.Drawing.Point(0, 371);
            this.lciListUp.MaxSize = new System.Drawing.Size(95, 26);
            this.lciListUp.MinSize = new System.Drawing.Size(95, 26);
            this.lciListUp.Name = "lciListUp";
            this.lciListUp.Size = new System.Drawing.Size(95, 26);
            this.lciListUp.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lciListUp.TextSize = new System.Drawing.Size(0, 0);
            this.lciListUp.TextVisible = false;
            // 
            // lciListDown
            // 
            this.lciListDown.Control = this.btnListDown;
            this.lciListDown.CustomizationFormText = "lciListDown";
            this.lciListDown.Location = new System.Drawing.Point(95, 371);
            this.lciListDown.MaxSize = new System.Drawing.Size(95, 26);
            this.lciListDown.MinSize = new System.Drawing.Size(95, 26);
            this.lciListDown.Name = "lciListDown";
            this.lciListDown.Size = new System.Drawing.Size(95, 26);
            this.lciListDown.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lciListDown.TextSize = new System.Drawing.Size(0, 0);
            this.lciListDown.TextVisible = false;
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.CustomizationFormText = "emptySpaceItem2";
            this.emptySpaceItem2.Location = new System.Drawing.Point(285, 371);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(235, 26);
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.btnSortDate;
            this.layoutControlItem2.CustomizationFormText = "layoutControlItem2";
            this.layoutControlItem2.Location = new System.Drawing.Point(190, 371);
            this.layoutControlItem2.MaxSize = new System.Drawing.Size(95, 26);
            this.layoutControlItem2.MinSize = new System.Drawing.Size(95, 26);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(95, 26);
            this.layoutControlItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // AnimationListControl2
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.splitContainerControl1);
            this.Name = "AnimationListControl2";
            this.Size = new System.Drawing.Size(520, 716);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tlAnimation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit2.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit3.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit4.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit4)).EndInit();
            this.contextMenuStrip2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tlAnimationSequence)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ricbAxis)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ricbOnEffect)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciListUp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciListDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        private DevExpress.XtraTreeList.TreeList tlAnimation;
        private DevExpress.XtraTreeList.TreeList tlAnimationSequence;
        private DevExpress.XtraTreeList.Columns.TreeListColumn columnID;
        private DevExpress.XtraTreeList.Columns.TreeListColumn columnTitle;
        private DevExpress.XtraTreeList.Columns.TreeListColumn columnAxis;
        private DevExpress.XtraTreeList.Columns.TreeListColumn columnTime;
        private DevExpress.XtraTreeList.Columns.TreeListColumn columnDistance;
        private DevExpress.XtraTreeList.Columns.TreeListColumn columnOnEffect;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox1;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem tmDeleteGroup;
        private System.Windows.Forms.ToolStripMenuItem tmDeleteAllGroup;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem tmNewGroup;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip2;
        private System.Windows.Forms.ToolStripMenuItem tmAddAnimation;
        private System.Windows.Forms.ToolStripMenuItem tmDeleteAnimation;
        private System.Windows.Forms.ToolStripMenuItem tmDeleteAllAnimation;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem tmImportAnimation;
        private System.Windows.Forms.ToolStripMenuItem tmExportAnimation;
        private DevExpress.XtraTreeList.Columns.TreeListColumn columnNum;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox ricbOnEffect;
        private DevExpress.XtraTreeList.Columns.TreeListColumn columnSchedule;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox ricbAxis;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraEditors.SimpleButton btnListDown;
        private DevExpress.XtraEditors.SimpleButton btnListUp;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem lciListUp;
        private DevExpress.XtraLayout.LayoutControlItem lciListDown;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.Utils.ImageCollection imageCollection1;
        private System.Windows.Forms.ToolStripMenuItem tmViewFocusObjectwithFitScreen;
        private System.Windows.Forms.ToolStripMenuItem tmViewFocusObject;
        private System.Windows.Forms.ToolStripMenuItem tmPivot;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colAnimationName;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colAnimationStartDate;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colAnimationCheckedDate;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colAnimationEndDate;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit2;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit3;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit4;
        private DevExpress.XtraEditors.SimpleButton btnSortDate;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private System.Windows.Forms.ToolStripMenuItem tmExportExcel;
        private System.Windows.Forms.ToolStripMenuItem tmImportExcel;
        private System.Windows.Forms.ToolStripMenuItem tmSelectModel;
        private DevExpress.XtraTreeList.Columns.TreeListColumn columnComment;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripMenuItem tmAddComment;
        private System.Windows.Forms.ToolStripMenuItem tmEditComment;
        private System.Windows.Forms.ToolStripMenuItem tmDeleteComment;
        private System.Windows.Forms.ToolStripMenuItem tmExportPPT;

    }
}
