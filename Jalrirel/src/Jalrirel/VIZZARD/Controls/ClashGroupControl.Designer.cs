namespace Jalrirel.VIZZARD.Controls
{
    partial class ClashGroupControl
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ClashGroupControl));
            this.tlGroup = new DevExpress.XtraTreeList.TreeList();
            this.treeListColumn3 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.imageCollection1 = new DevExpress.Utils.ImageCollection(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.tlGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).BeginInit();
            this.SuspendLayout();
            // 
            // tlGroup
            // 
            this.tlGroup.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.Silver;
            this.tlGroup.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.tlGroup.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.treeListColumn3});
            this.tlGroup.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlGroup.Location = new System.Drawing.Point(0, 0);
            this.tlGroup.Name = "tlGroup";
            this.tlGroup.OptionsBehavior.Editable = false;
            this.tlGroup.OptionsBehavior.ImmediateEditor = false;
            this.tlGroup.OptionsNavigation.MoveOnEdit = false;
            this.tlGroup.OptionsBehavior.ShowEditorOnMouseUp = true;
            this.tlGroup.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.tlGroup.OptionsSelection.MultiSelect = true;
            this.tlGroup.OptionsView.ShowColumns = false;
            this.tlGroup.OptionsView.ShowIndicator = false;
            this.tlGroup.SelectImageList = this.imageCollection1;
            this.tlGroup.Size = new System.Drawing.Size(183, 228);
            this.tlGroup.TabIndex = 4;
            this.tlGroup.AfterExpand += new DevExpress.XtraTreeList.NodeEventHandler(this.tlGroup_AfterExpand);
            this.tlGroup.AfterCollapse += new DevExpress.XtraTreeList.NodeEventHandler(this.tlGroup_AfterCollapse);
            this.tlGroup.SelectionChanged += new System.EventHandler(this.tlGroup_SelectionChanged);
            // 
            // treeListColumn3
            // 
            this.treeListColumn3.Caption = "treeListColumn1";
            this.treeListColumn3.FieldName = "NodeName";
            this.treeListColumn3.MinWidth = 33;
            this.treeListColumn3.Name = "treeListColumn3";
            this.treeListColumn3.Visible = true;
            this.treeListColumn3.VisibleIndex = 0;
            // 
            // imageCollection1
            // 
            this.imageCollection1.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollection1.ImageStream")));
            this.imageCollection1.Images.SetKeyName(0, "tree_close.gif");
            this.imageCollection1.Images.SetKeyName(1, "tree_open.gif");
            this.imageCollection1.Images.SetKeyName(2, "Crystal_Clear_mimetype_kmultiple.png");
            //
            // ClashGroupControl
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tlGroup);
            this.Name = "ClashGroupControl";
            this.Size = new System.Drawing.Size(183, 228);
            ((System.ComponentModel.ISupportInitialize)(this.tlGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraTreeList.TreeList tlGroup;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn3;
        private DevExpress.Utils.ImageCollection imageCollection1;
    }
}
