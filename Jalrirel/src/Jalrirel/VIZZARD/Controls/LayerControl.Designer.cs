using DevExpress.XtraBars;
using DevExpress.XtraBars.Docking;
using Jalrirel.VIZZARD.Util;

namespace Jalrirel.VIZZARD.Controls
{
    partial class LayerControl
    {
        /// <summary> 
        /// 필수 디자이너 변수입니다.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary> 
        /// 사용 중인 모든 리소스를 정리합니다.
        /// </summary>
        /// <param name="disposing">관리되는 리소스를 삭제해야 하면 true이고, 그렇지 않으면 false입니다.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 구성 요소 디자이너에서 생성한 코드

        /// <summary> 
        /// 디자이너 지원에 필요한 메서드입니다.
        /// 이 메서드의 내용을 코드 편집기로 수정하지 마십시오.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.treeListView = new DevExpress.XtraTreeList.TreeList();
            this.treeListColumn1 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumn2 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.repositoryItemColorEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemColorEdit();
            this.cmLayer = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tmAllSelect = new System.Windows.Forms.ToolStripMenuItem();
            this.tmSeletedShow = new System.Windows.Forms.ToolStripMenuItem();
            this.tmSelectedHide = new System.Windows.Forms.ToolStripMenuItem();
            this.tmRevert = new System.Windows.Forms.ToolStripMenuItem();
            ((System.ComponentModel.ISupportInitialize)(this.treeListView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemColorEdit1)).BeginInit();
            this.cmLayer.SuspendLayout();
            this.SuspendLayout();
            // 
            // treeListView
            // 
            this.treeListView.AllowDrop = true;
            this.treeListView.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.treeListColumn1,
            this.treeListColumn2});
            this.treeListView.ContextMenuStrip = this.cmLayer;
            this.treeListView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeListView.OptionsDragAndDrop.DropNodesMode = DevExpress.XtraTreeList.DropNodesMode.Advanced;
            this.treeListView.Location = new System.Drawing.Point(0, 0);
            this.treeListView.Name = "treeListView";
            this.treeListView.OptionsClipboard.CopyColumnHeaders = DevExpress.Utils.DefaultBoolean.False;
            this.treeListView.OptionsBehavior.Editable = false;
            this.treeListView.OptionsBehavior.ImmediateEditor = false;
            this.treeListView.OptionsNavigation.MoveOnEdit = false;
            this.treeListView.OptionsBehavior.ShowEditorOnMouseUp = true;
            this.treeListView.OptionsPrint.PrintPageHeader = false;
            this.treeListView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.treeListView.OptionsSelection.MultiSelect = true;
            this.treeListView.OptionsView.ShowCheckBoxes = true;
            this.treeListView.OptionsView.ShowColumns = false;
            this.treeListView.OptionsView.ShowIndicator = false;
            this.treeListView.OptionsView.ShowVertLines = false;
            this.treeListView.PreviewFieldName = "ID";
            this.treeListView.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemColorEdit1});
            this.treeListView.Size = new System.Drawing.Size(488, 609);
            this.treeListView.TabIndex = 2;
            this.treeListView.AfterCheckNode += new DevExpress.XtraTreeList.NodeEventHandler(this.treeListView_AfterCheckNode);
            this.treeListView.MouseDown += new System.Windows.Forms.MouseEventHandler(this.treeListView_MouseDown);
            // 
            // treeListColumn1
            // 
            this.treeListColumn1.Caption = "treeListColumn1";
            this.treeListColumn1.FieldName = "treeListColumn1";
            this.treeListColumn1.MinWidth = 32;
            this.treeListColumn1.Name = "treeListColumn1";
            this.treeListColumn1.SortOrder = System.Windows.Forms.SortOrder.Ascending;
            this.treeListColumn1.Visible = true;
            this.treeListColumn1.VisibleIndex = 0;
            this.treeListColumn1.Width = 91;
            // 
            // treeListColumn2
            // 
            this.treeListColumn2.Caption = "treeListColumn2";
            this.treeListColumn2.ColumnEdit = this.repositoryItemColorEdit1;
            this.treeListColumn2.FieldName = "treeListColumn2";
            this.treeListColumn2.Name = "treeListColumn2";
            this.treeListColumn2.Visible = true;
            this.treeListColumn2.VisibleIndex = 1;
            // 
            // repositoryItemColorEdit1
            // 
            this.repositoryItemColorEdit1.AutoHeight = false;
            this.repositoryItemColorEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph)});
            this.repositoryItemColorEdit1.Name = "repositoryItemColorEdit1";
            // 
            // cmLayer
            // 
            this.cmLayer.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tmAllSelect,
            this.tmSeletedShow,
            this.tmSelectedHide,
            this.tmRevert});
            this.cmLayer.Name = "contextMenuStrip1";
            this.cmLayer.Size = new System.Drawing.Size(127, 92);
            // 
            // tmAllSelect
            // 
            this.tmAllSelect.Name = "tmAllSelect";
            this.tmAllSelect.Size = new System.Drawing.Size(126, 22);
            this.tmAllSelect.Text = "전체 선택";
            this.tmAllSelect.Click += new System.EventHandler(this.tmAllSelect_Click);
            // 
            // tmSeletedShow
            // 
            this.tmSeletedShow.Name = "tmSeletedShow";
            this.tmSeletedShow.Size = new System.Drawing.Size(126, 22);
            this.tmSeletedShow.Text = "선택 켜기";
            this.tmSeletedShow.Click += new System.EventHandler(this.tmSeletedShow_Click);
            // 
            // tmSelectedHide
            // 
            this.tmSelectedHide.Name = "tmSelectedHide";
            this.tmSelectedHide.Size = new System.Drawing.Size(126, 22);
            this.tmSelectedHide.Text = "선택 끄기";
            this.tmSelectedHide.Click += new System.EventHandler(this.tmSelectedHide_Click);
            // 
            // tmRevert
            // 
            this.tmRevert.Name = "tmRevert";
            this.tmRevert.Size = new System.Drawing.Size(126, 22);
            this.tmRevert.Text = "반전 켜기";
            this.tmRevert.Click += new System.EventHandler(this.tmRevert_Click);
            // 
            // LayerControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.treeListView);
            this.Name = "LayerControl";
            this.Size = new System.Drawing.Size(488, 609);
            this.Click += new System.EventHandler(this.LayerControl_Click);
            ((System.ComponentModel.ISupportInitialize)(this.treeListView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemColorEdit1)).EndInit();
            this.cmLayer.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        public AxVIZCore2DLib.AxVIZCore2D vizzard;
        private DevExpress.XtraTreeList.TreeList treeListView;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn1;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn2;
        private DevExpress.XtraEditors.Repository.RepositoryItemColorEdit repositoryItemColorEdit1;
        private System.Windows.Forms.ContextMenuStrip cmLayer;
        private System.Windows.Forms.ToolStripMenuItem tmAllSelect;
        private System.Windows.Forms.ToolStripMenuItem tmSeletedShow;
        private System.Windows.Forms.ToolStripMenuItem tmSelectedHide;
        private System.Windows.Forms.ToolStripMenuItem tmRevert;
    }
}
