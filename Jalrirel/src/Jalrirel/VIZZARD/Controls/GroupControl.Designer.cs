namespace Jalrirel.VIZZARD.Controls
{
	partial class GroupControl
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
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GroupControl));
			this.treeListView = new DevExpress.XtraTreeList.TreeList();
			this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.tmAddFolder = new System.Windows.Forms.ToolStripMenuItem();
			this.tmAddGroup = new System.Windows.Forms.ToolStripMenuItem();
			this.tmSort = new System.Windows.Forms.ToolStripMenuItem();
			this.tmAllDelete = new System.Windows.Forms.ToolStripMenuItem();
			this.tmUpdate = new System.Windows.Forms.ToolStripMenuItem();
			this.tmShow = new System.Windows.Forms.ToolStripMenuItem();
			this.tmHide = new System.Windows.Forms.ToolStripMenuItem();
			this.tmHide2 = new System.Windows.Forms.ToolStripMenuItem();
			this.tmReName = new System.Windows.Forms.ToolStripMenuItem();
			this.tmDelete = new System.Windows.Forms.ToolStripMenuItem();
			this.imageCollection1 = new DevExpress.Utils.ImageCollection(this.components);
			((System.ComponentModel.ISupportInitialize)(this.treeListView)).BeginInit();
			this.contextMenuStrip1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).BeginInit();
			this.SuspendLayout();
			// 
			// treeListView
			// 
			this.treeListView.AllowDrop = true;
			this.treeListView.ContextMenuStrip = this.contextMenuStrip1;
			this.treeListView.Dock = System.Windows.Forms.DockStyle.Fill;
			this.treeListView.Location = new System.Drawing.Point(0, 0);
			this.treeListView.Name = "treeListView";
			this.treeListView.OptionsBehavior.ImmediateEditor = false;
			this.treeListView.OptionsBehavior.ShowEditorOnMouseUp = true;
			this.treeListView.OptionsDragAndDrop.DragNodesMode = DevExpress.XtraTreeList.DragNodesMode.Multiple;
			this.treeListView.OptionsDragAndDrop.DropNodesMode = DevExpress.XtraTreeList.DropNodesMode.Advanced;
			this.treeListView.OptionsNavigation.MoveOnEdit = false;
			this.treeListView.OptionsSelection.EnableAppearanceFocusedCell = false;
			this.treeListView.OptionsSelection.MultiSelect = true;
			this.treeListView.OptionsView.ShowColumns = false;
			this.treeListView.OptionsView.ShowIndicator = false;
			this.treeListView.OptionsView.ShowVertLines = false;
			this.treeListView.PreviewFieldName = "ID";
			this.treeListView.SelectImageList = this.imageCollection1;
			this.treeListView.Size = new System.Drawing.Size(250, 512);
			this.treeListView.TabIndex = 2;
			this.treeListView.BeforeDragNode += new DevExpress.XtraTreeList.BeforeDragNodeEventHandler(this.treeListView_BeforeDragNode);
			this.treeListView.AfterExpand += new DevExpress.XtraTreeList.NodeEventHandler(this.treeListView_AfterExpand);
			this.treeListView.AfterCollapse += new DevExpress.XtraTreeList.NodeEventHandler(this.treeListView_AfterCollapse);
			this.treeListView.AfterDragNode += new DevExpress.XtraTreeList.AfterDragNodeEventHandler(this.treeListView_AfterDragNode);
			this.treeListView.CellValueChanged += new DevExpress.XtraTreeList.CellValueChangedEventHandler(this.treeListView_CellValueChanged);
			this.treeListView.Click += new System.EventHandler(this.treeListView_Click);
			this.treeListView.DoubleClick += new System.EventHandler(this.treeListView_DoubleClick);
			// 
			// contextMenuStrip1
			// 
			this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.tmAddFolder,
			this.tmAddGroup,
			this.tmSort,
			this.tmAllDelete,
			this.tmUpdate,
			this.tmShow,
			this.tmHide,
			this.tmHide2,
			this.tmReName,
			this.tmDelete});
			this.contextMenuStrip1.Name = "contextMenuStrip1";
			this.contextMenuStrip1.Size = new System.Drawing.Size(175, 224);
			this.contextMenuStrip1.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuStrip1_Opening);
			// 
			// tmAddFolder
			// 
			this.tmAddFolder.Image = global::Jalrirel.VIZZARD.Properties.Resources.NewFolderSmall;
			this.tmAddFolder.Name = "tmAddFolder";
			this.tmAddFolder.Size = new System.Drawing.Size(174, 22);
			this.tmAddFolder.Text = "폴더 생성";
			this.tmAddFolder.Click += new System.EventHandler(this.tmAddFolder_Click);
			// 
			// tmAddGroup
			// 
			this.tmAddGroup.Image = global::Jalrirel.VIZZARD.Properties.Resources.Control_Group_16x16;
			this.tmAddGroup.Name = "tmAddGroup";
			this.tmAddGroup.Size = new System.Drawing.Size(174, 22);
			this.tmAddGroup.Text = "선택개체 그룹생성";
			this.tmAddGroup.Click += new System.EventHandler(this.tmAddGroup_Click);
			// 
			// tmSort
			// 
			this.tmSort.Image = global::Jalrirel.VIZZARD.Properties.Resources.정렬_16;
			this.tmSort.Name = "tmSort";
			this.tmSort.Size = new System.Drawing.Size(174, 22);
			this.tmSort.Text = "정렬";
			this.tmSort.Click += new System.EventHandler(this.tmSort_Click);
			// 
			// tmAllDelete
			// 
			this.tmAllDelete.Image = global::Jalrirel.VIZZARD.Properties.Resources.모두삭제_16;
			this.tmAllDelete.Name = "tmAllDelete";
			this.tmAllDelete.Size = new System.Drawing.Size(174, 22);
			this.tmAllDelete.Text = "모두삭제";
			this.tmAllDelete.Click += new System.EventHandler(this.tmAllDelete_Click);
			// 
			// tmUpdate
			// 
			this.tmUpdate.Image = global::Jalrirel.VIZZARD.Properties.Resources.Control_Recurrence_16x16;
			this.tmUpdate.Name = "tmUpdate";
			this.tmUpdate.Size = new System.Drawing.Size(174, 22);
			this.tmUpdate.Text = "업데이트";
			this.tmUpdate.Click += new System.EventHandler(this.tmUpdate_Click);
			// 
			// tmShow
			// 
			this.tmShow.Image = global::Jalrirel.VIZZARD.Properties.Resources.Control_공통_보이기_16;
			this.tmShow.Name = "tmShow";
			this.tmShow.Size = new System.Drawing.Size(174, 22);
			this.tmShow.Text = "보이기";
			this.tmShow.Click += new System.EventHandler(this.tmShow_Click);
			// 
			// tmHide
			// 
			this.tmHide.Image = global::Jalrirel.VIZZARD.Properties.Resources.Control_공통_숨기기_16;
			this.tmHide.Name = "tmHide";
			this.tmHide.Size = new System.Drawing.Size(174, 22);
			this.tmHide.Text = "숨기기";
			this.tmHide.Click += new System.EventHandler(this.tmHide_Click);
			// 
			// tmHide2
			// 
			this.tmHide2.Image = ((System.Drawing.Image)(resources.GetObject("tmHide2.Image")));
			this.tmHide2.Name = "tmHide2";
			this.tmHide2.Size = new System.Drawing.Size(174, 22);
			this.tmHide2.Text = "비선택숨기기";
			this.tmHide2.Click += new System.EventHandler(this.tmHide2_Click);
			// 
			// tmReName
			// 
			this.tmReName.Image = global::Jalrirel.VIZZARD.Properties.Resources.Control_공통_이름바꾸기_16;
			this.tmReName.Name = "tmReName";
			this.tmReName.Size = new System.Drawing.Size(174, 22);
			this.tmReName.Text = "이름 바꾸기";
			this.tmReName.Click += new System.EventHandler(this.tmReName_Click);
			// 
			// tmDelete
			// 
			this.tmDelete.Image = global::Jalrirel.VIZZARD.Properties.Resources.선택삭제_16;
			this.tmDelete.Name = "tmDelete";
			this.tmDelete.Size = new System.Drawing.Size(174, 22);
			this.tmDelete.Text = "삭제";
			this.tmDelete.Click += new System.EventHandler(this.tmDelete_Click);
			// 
			// imageCollection1
			// 
			this.imageCollection1.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollection1.ImageStream")));
			this.imageCollection1.Images.SetKeyName(0, "tree_close.gif");
			this.imageCollection1.Images.SetKeyName(1, "tree_open.gif");
			this.imageCollection1.Images.SetKeyName(2, "Crystal_Clear_mimetype_kmultiple.png");
			// 
			// GroupControl
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.treeListView);
			this.Name = "GroupControl";
			this.Size = new System.Drawing.Size(250, 512);
			((System.ComponentModel.ISupportInitialize)(this.treeListView)).EndInit();
			this.contextMenuStrip1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).EndInit();
			this.ResumeLayout(false);

		}

		#endregion

		private DevExpress.XtraTreeList.TreeList treeListView;
		private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
		private System.Windows.Forms.ToolStripMenuItem tmAddFolder;
		private System.Windows.Forms.ToolStripMenuItem tmAddGroup;
		private System.Windows.Forms.ToolStripMenuItem tmSort;
		private System.Windows.Forms.ToolStripMenuItem tmAllDelete;
		private System.Windows.Forms.ToolStripMenuItem tmUpdate;
		private System.Windows.Forms.ToolStripMenuItem tmReName;
		private System.Windows.Forms.ToolStripMenuItem tmDelete;
		private DevExpress.Utils.ImageCollection imageCollection1;
		private System.Windows.Forms.ToolStripMenuItem tmShow;
		private System.Windows.Forms.ToolStripMenuItem tmHide;
		private System.Windows.Forms.ToolStripMenuItem tmHide2;
	}
}
