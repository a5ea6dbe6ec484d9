namespace Jalrirel.VIZZARD.Controls
{
    partial class ClashControl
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ClashControl));
            this.treeListView = new DevExpress.XtraTreeList.TreeList();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tmAddTest = new System.Windows.Forms.ToolStripMenuItem();
            this.tmDelete = new System.Windows.Forms.ToolStripMenuItem();
            this.tmDeleteAll = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.tmStartClashTest = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.tmAddClashTest = new System.Windows.Forms.ToolStripMenuItem();
            this.tmExportTests = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.tmExportCSV = new System.Windows.Forms.ToolStripMenuItem();
            this.tmeXportExcel = new System.Windows.Forms.ToolStripMenuItem();
            this.tmeXportHTML = new System.Windows.Forms.ToolStripMenuItem();
            this.tmUserView = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.tmCompare = new System.Windows.Forms.ToolStripMenuItem();
            this.tmExcept = new System.Windows.Forms.ToolStripMenuItem();
            this.imageCollection1 = new DevExpress.Utils.ImageCollection(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.treeListView)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).BeginInit();
            this.SuspendLayout();
            // 
            // treeListView
            // 
            this.treeListView.ContextMenuStrip = this.contextMenuStrip1;
            this.treeListView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeListView.Location = new System.Drawing.Point(0, 0);
            this.treeListView.Name = "treeListView";
            this.treeListView.OptionsBehavior.ImmediateEditor = false;
            this.treeListView.OptionsBehavior.ShowEditorOnMouseUp = true;
            this.treeListView.OptionsDragAndDrop.DropNodesMode = DevExpress.XtraTreeList.DropNodesMode.Advanced;
            this.treeListView.OptionsNavigation.MoveOnEdit = false;
            this.treeListView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.treeListView.OptionsView.ShowColumns = false;
            this.treeListView.OptionsView.ShowIndicator = false;
            this.treeListView.OptionsView.ShowVertLines = false;
            this.treeListView.PreviewFieldName = "ID";
            this.treeListView.SelectImageList = this.imageCollection1;
            this.treeListView.Size = new System.Drawing.Size(388, 578);
            this.treeListView.TabIndex = 2;
            this.treeListView.ValidatingEditor += new DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventHandler(this.treeListView_ValidatingEditor);
            this.treeListView.CellValueChanged += new DevExpress.XtraTreeList.CellValueChangedEventHandler(this.treeListView_CellValueChanged);
            this.treeListView.Click += new System.EventHandler(this.treeListView_Click);
            this.treeListView.DoubleClick += new System.EventHandler(this.treeListView_DoubleClick);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tmAddTest,
            this.tmDelete,
            this.tmDeleteAll,
            this.toolStripSeparator1,
            this.tmStartClashTest,
            this.toolStripSeparator4,
            this.tmAddClashTest,
            this.tmExportTests,
            this.toolStripSeparator2,
            this.tmExportCSV,
            this.tmeXportExcel,
            this.tmeXportHTML,
            this.tmUserView,
            this.toolStripSeparator3,
            this.tmCompare,
            this.tmExcept});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(191, 292);
            this.contextMenuStrip1.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuStrip1_Opening);
            // 
            // tmAddTest
            // 
            this.tmAddTest.Image = global::Jalrirel.VIZZARD.Properties.Resources.Control_Add_16x16;
            this.tmAddTest.Name = "tmAddTest";
            this.tmAddTest.Size = new System.Drawing.Size(190, 22);
            this.tmAddTest.Text = "추가";
            this.tmAddTest.Click += new System.EventHandler(this.tmAddTest_Click);
            // 
            // tmDelete
            // 
            this.tmDelete.Image = global::Jalrirel.VIZZARD.Properties.Resources.선택삭제_16;
            this.tmDelete.Name = "tmDelete";
            this.tmDelete.Size = new System.Drawing.Size(190, 22);
            this.tmDelete.Text = "삭제";
            this.tmDelete.Click += new System.EventHandler(this.tmDelete_Click);
            // 
            // tmDeleteAll
            // 
            this.tmDeleteAll.Image = global::Jalrirel.VIZZARD.Properties.Resources.모두삭제_16;
            this.tmDeleteAll.Name = "tmDeleteAll";
            this.tmDeleteAll.Size = new System.Drawing.Size(190, 22);
            this.tmDeleteAll.Text = "전체삭제";
            this.tmDeleteAll.Click += new System.EventHandler(this.tmDeleteAll_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(187, 6);
            // 
            // tmStartClashTest
            // 
            this.tmStartClashTest.Image = ((System.Drawing.Image)(resources.GetObject("tmStartClashTest.Image")));
            this.tmStartClashTest.Name = "tmStartClashTest";
            this.tmStartClashTest.Size = new System.Drawing.Size(190, 22);
            this.tmStartClashTest.Text = "테스트 시작";
            this.tmStartClashTest.Click += new System.EventHandler(this.tmStartClashTest_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(187, 6);
            // 
            // tmAddClashTest
            // 
            this.tmAddClashTest.Image = global::Jalrirel.VIZZARD.Properties.Resources.Control_import_16x16;
            this.tmAddClashTest.Name = "tmAddClashTest";
            this.tmAddClashTest.Size = new System.Drawing.Size(190, 22);
            this.tmAddClashTest.Text = "파일 가져오기";
            this.tmAddClashTest.Click += new System.EventHandler(this.tmAddClashTest_Click);
            // 
            // tmExportTests
            // 
            this.tmExportTests.Image = global::Jalrirel.VIZZARD.Properties.Resources.Contorl_Export_16x16;
            this.tmExportTests.Name = "tmExportTests";
            this.tmExportTests.Size = new System.Drawing.Size(190, 22);
            this.tmExportTests.Text = "파일 내보내기 (선택)";
            this.tmExportTests.Click += new System.EventHandler(this.tmExportTests_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(187, 6);
            // 
            // tmExportCSV
            // 
            this.tmExportCSV.Image = global::Jalrirel.VIZZARD.Properties.Resources.Contorl_Export_16x16;
            this.tmExportCSV.Name = "tmExportCSV";
            this.tmExportCSV.Size = new System.Drawing.Size(190, 22);
            this.tmExportCSV.Text = "결과(CSV) 내보내기";
            this.tmExportCSV.Click += new System.EventHandler(this.tmExportCSV_Click);
            // 
            // tmeXportExcel
            // 
            this.tmeXportExcel.Image = global::Jalrirel.VIZZARD.Properties.Resources.Contorl_Export_16x16;
            this.tmeXportExcel.Name = "tmeXportExcel";
            this.tmeXportExcel.Size = new System.Drawing.Size(190, 22);
            this.tmeXportExcel.Text = "결과(Excel) 내보내기";
            this.tmeXportExcel.Click += new System.EventHandler(this.tmeXportExcel_Click);
            // 
            // tmeXportHTML
            // 
            this.tmeXportHTML.Image = global::Jalrirel.VIZZARD.Properties.Resources.Contorl_Export_16x16;
            this.tmeXportHTML.Name = "tmeXportHTML";
            this.tmeXportHTML.Size = new System.Drawing.Size(190, 22);
            this.tmeXportHTML.Text = "결과(HTML) 내보내기";
            this.tmeXportHTML.Click += new System.EventHandler(this.tmeXportHTML_Click);
            // 
            // tmUserView
            // 
            this.tmUserView.Image = global::Jalrirel.VIZZARD.Properties.Resources.Contorl_Export_16x16;
            this.tmUserView.Name = "tmUserView";
            this.tmUserView.Size = new System.Drawing.Size(190, 22);
            this.tmUserView.Text = "사용자뷰 내보내기";
            this.tmUserView.Click += new System.EventHandler(this.tmUserView_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(187, 6);
            // 
            // tmCompare
            // 
            this.tmCompare.Image = global::Jalrirel.VIZZARD.Properties.Resources.Contorl_모델비교_16;
            this.tmCompare.Name = "tmCompare";
            this.tmCompare.Size = new System.Drawing.Size(190, 22);
            this.tmCompare.Text = "간섭목록 비교하기";
            this.tmCompare.Click += new System.EventHandler(this.tmCompare_Click);
            // 
            // tmExcept
            // 
            this.tmExcept.CheckOnClick = true;
            this.tmExcept.Image = global::Jalrirel.VIZZARD.Properties.Resources.Control_모델비교_이동간_중복간섭_제외_16;
            this.tmExcept.Name = "tmExcept";
            this.tmExcept.Size = new System.Drawing.Size(190, 22);
            this.tmExcept.Text = "이동간 중복간섭 제외";
            this.tmExcept.CheckedChanged += new System.EventHandler(this.tmExcept_CheckedChanged);
            // 
            // imageCollection1
            // 
            this.imageCollection1.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollection1.ImageStream")));
            this.imageCollection1.Images.SetKeyName(0, "chart_pie.png");
            this.imageCollection1.Images.SetKeyName(1, "TreeIconFolder.png");
            // 
            // ClashControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.treeListView);
            this.Name = "ClashControl";
            this.Size = new System.Drawing.Size(388, 578);
            ((System.ComponentModel.ISupportInitialize)(this.treeListView)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraTreeList.TreeList treeListView;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem tmDelete;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem tmExportCSV;
        private System.Windows.Forms.ToolStripMenuItem tmeXportExcel;
        private System.Windows.Forms.ToolStripMenuItem tmeXportHTML;
        private DevExpress.Utils.ImageCollection imageCollection1;
        private System.Windows.Forms.ToolStripMenuItem tmExportTests;
        private System.Windows.Forms.ToolStripMenuItem tmUserView;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem tmAddClashTest;
        private System.Windows.Forms.ToolStripMenuItem tmAddTest;
        private System.Windows.Forms.ToolStripMenuItem tmDeleteAll;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripMenuItem tmCompare;
        private System.Windows.Forms.ToolStripMenuItem tmStartClashTest;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripMenuItem tmExcept;
    }
}
