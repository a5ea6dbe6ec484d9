namespace Jalrirel.VIZZARD.Controls
{
    partial class NodePropertyControl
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
            this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            this.DataProperty = new DevExpress.XtraVerticalGrid.PropertyGridControl();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.btnRefresh = new DevExpress.XtraEditors.SimpleButton();
            this.ckRecursive = new DevExpress.XtraEditors.CheckEdit();
            this.gcUserProperty = new DevExpress.XtraGrid.GridControl();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip();
            this.tmAdd = new System.Windows.Forms.ToolStripMenuItem();
            this.tmDelete = new System.Windows.Forms.ToolStripMenuItem();
            this.gvUserProperty = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.upKey = new DevExpress.XtraGrid.Columns.GridColumn();
            this.upValue = new DevExpress.XtraGrid.Columns.GridColumn();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            this.splitContainerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DataProperty)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckRecursive.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcUserProperty)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gvUserProperty)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            this.SuspendLayout();
            // 
            // splitContainerControl1
            // 
            this.splitContainerControl1.FixedPanel = DevExpress.XtraEditors.SplitFixedPanel.None;
            this.splitContainerControl1.Horizontal = false;
            this.splitContainerControl1.Location = new System.Drawing.Point(2, 2);
            this.splitContainerControl1.Name = "splitContainerControl1";
            this.splitContainerControl1.Panel1.Controls.Add(this.DataProperty);
            this.splitContainerControl1.Panel1.Text = "Panel1";
            this.splitContainerControl1.Panel2.Controls.Add(this.btnCancel);
            this.splitContainerControl1.Panel2.Controls.Add(this.btnSave);
            this.splitContainerControl1.Panel2.Controls.Add(this.btnRefresh);
            this.splitContainerControl1.Panel2.Controls.Add(this.ckRecursive);
            this.splitContainerControl1.Panel2.Controls.Add(this.gcUserProperty);
            this.splitContainerControl1.Panel2.Text = "Panel2";
            this.splitContainerControl1.Size = new System.Drawing.Size(307, 845);
            this.splitContainerControl1.SplitterPosition = 459;
            this.splitContainerControl1.TabIndex = 0;
            this.splitContainerControl1.Text = "splitContainerControl1";
            // 
            // DataProperty
            // 
            this.DataProperty.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DataProperty.Location = new System.Drawing.Point(0, 0);
            this.DataProperty.Name = "DataProperty";
            this.DataProperty.OptionsBehavior.PropertySort = DevExpress.XtraVerticalGrid.PropertySort.NoSort;
            this.DataProperty.OptionsMenu.EnableContextMenu = true;
            this.DataProperty.Size = new System.Drawing.Size(307, 459);
            this.DataProperty.TabIndex = 0;
            this.DataProperty.CellValueChanged += new DevExpress.XtraVerticalGrid.Events.CellValueChangedEventHandler(this.DataProperty_CellValueChanged);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnCancel.Location = new System.Drawing.Point(93, 345);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 4;
            this.btnCancel.Text = "적용 취소";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnSave
            // 
            this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnSave.Location = new System.Drawing.Point(12, 345);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.TabIndex = 3;
            this.btnSave.Text = "적용";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnRefresh
            // 
            this.btnRefresh.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnRefresh.Location = new System.Drawing.Point(174, 345);
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new System.Drawing.Size(111, 23);
            this.btnRefresh.TabIndex = 2;
            this.btnRefresh.Text = "속성트리 새로고침";
            this.btnRefresh.Visible = false;
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            // 
            // ckRecursive
            // 
            this.ckRecursive.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.ckRecursive.Location = new System.Drawing.Point(10, 320);
            this.ckRecursive.Name = "ckRecursive";
            this.ckRecursive.Properties.Caption = "하위 노드 적용";
            this.ckRecursive.Size = new System.Drawing.Size(170, 19);
            this.ckRecursive.TabIndex = 1;
            // 
            // gcUserProperty
            // 
            this.gcUserProperty.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gcUserProperty.ContextMenuStrip = this.contextMenuStrip1;
            this.gcUserProperty.Location = new System.Drawing.Point(0, 0);
            this.gcUserProperty.MainView = this.gvUserProperty;
            this.gcUserProperty.Name = "gcUserProperty";
            this.gcUserProperty.Size = new System.Drawing.Size(307, 314);
            this.gcUserProperty.TabIndex = 0;
            this.gcUserProperty.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvUserProperty});
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tmAdd,
            this.tmDelete});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(99, 48);
            this.contextMenuStrip1.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuStrip1_Opening);
            // 
            // tmAdd
            // 
            this.tmAdd.Image = global::Jalrirel.VIZZARD.Properties.Resources.Control_Add_16x16;
            this.tmAdd.Name = "tmAdd";
            this.tmAdd.Size = new System.Drawing.Size(98, 22);
            this.tmAdd.Text = "추가";
            this.tmAdd.Click += new System.EventHandler(this.tmAdd_Click);
            // 
            // tmDelete
            // 
            this.tmDelete.Image = global::Jalrirel.VIZZARD.Properties.Resources.Control_Remove_16x16;
            this.tmDelete.Name = "tmDelete";
            this.tmDelete.Size = new System.Drawing.Size(98, 22);
            this.tmDelete.Text = "삭제";
            this.tmDelete.Click += new System.EventHandler(this.tmDelete_Click);
            // 
            // gvUserProperty
            // 
            this.gvUserProperty.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.upKey,
            this.upValue});
            this.gvUserProperty.GridControl = this.gcUserProperty;
            this.gvUserProperty.Name = "gvUserProperty";
            this.gvUserProperty.OptionsView.ShowAutoFilterRow = true;
            this.gvUserProperty.OptionsView.ShowGroupPanel = false;
            this.gvUserProperty.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gvUserProperty_CellValueChanged);
            // 
            // upKey
            // 
            this.upKey.AppearanceHeader.Options.UseTextOptions = true;
            this.upKey.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.upKey.Caption = "Key";
            this.upKey.FieldName = "Key";
            this.upKey.Name = "upKey";
            this.upKey.OptionsColumn.AllowMove = false;
            this.upKey.OptionsColumn.AllowShowHide = false;
            this.upKey.Visible = true;
            this.upKey.VisibleIndex = 0;
            // 
            // upValue
            // 
            this.upValue.AppearanceHeader.Options.UseTextOptions = true;
            this.upValue.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.upValue.Caption = "Value";
            this.upValue.FieldName = "Value";
            this.upValue.Name = "upValue";
            this.upValue.OptionsColumn.AllowMove = false;
            this.upValue.OptionsColumn.AllowShowHide = false;
            this.upValue.Visible = true;
            this.upValue.VisibleIndex = 1;
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.splitContainerControl1);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(311, 849);
            this.layoutControl1.TabIndex = 5;
            this.layoutControl1.Text = "layoutControl1";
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
            this.layoutControlGroup1.Size = new System.Drawing.Size(311, 849);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.splitContainerControl1;
            this.layoutControlItem1.CustomizationFormText = "layoutControlItem1";
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.MinSize = new System.Drawing.Size(300, 300);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(311, 849);
            this.layoutControlItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // NodePropertyControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.layoutControl1);
            this.Name = "NodePropertyControl";
            this.Size = new System.Drawing.Size(311, 849);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DataProperty)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckRecursive.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcUserProperty)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gvUserProperty)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        private DevExpress.XtraVerticalGrid.PropertyGridControl DataProperty;
        private DevExpress.XtraGrid.GridControl gcUserProperty;
        private DevExpress.XtraGrid.Views.Grid.GridView gvUserProperty;
        private DevExpress.XtraGrid.Columns.GridColumn upKey;
        private DevExpress.XtraGrid.Columns.GridColumn upValue;
        private DevExpress.XtraEditors.SimpleButton btnRefresh;
        private DevExpress.XtraEditors.CheckEdit ckRecursive;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem tmAdd;
        private System.Windows.Forms.ToolStripMenuItem tmDelete;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
    }
}
