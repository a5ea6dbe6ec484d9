using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Jalrirel.VIZZARD.Interface;
using PeldaNo;

namespace Jalrirel.VIZZARD.Controls
{
    /// <summary>
    /// 외곽 검색 panel: the list of nodes the main window hands over (SetData), for example the
    /// outside parts found over a selection. Clicking a row selects that node in vizcore; a node
    /// selected in the view is focused in the list (SetFocusNode).
    /// </summary>
    public class NodeListControl : XtraUserControl
    {
        /// <summary>Must be assigned by the host before a row is clicked.</summary>
        public AxVIZCore3DLib.AxVIZCore3D vizcore;

        /// <summary>Grid data source, one row per node.</summary>
        private List<NodeVO> items;

        private DevExpress.XtraGrid.GridControl gcMain;
        private DevExpress.XtraGrid.Views.Grid.GridView gvMain;
        private DevExpress.XtraGrid.Columns.GridColumn gcName;
        private DevExpress.XtraGrid.Columns.GridColumn gcPath;

        public NodeListControl()
        {
            InitializeComponent();
            items = new List<NodeVO>();
            this.gcMain.DataSource = items;
            this.gcMain.RefreshDataSource();
        }

        public void Clear()
        {
            items = new List<NodeVO>();
            this.gcMain.DataSource = items;
            this.gcMain.RefreshDataSource();
        }

        /// <summary>Replaces the list with the given nodes (null gives an empty list).</summary>
        public void SetData(List<NodeVO> nodes)
        {
            items = nodes != null ? new List<NodeVO>(nodes) : new List<NodeVO>();
            this.gcMain.DataSource = items;
            this.gcMain.RefreshDataSource();
        }

        /// <summary>
        /// Focuses the row of the node with the same index. A node that is not listed leaves the
        /// focus where it is. Nothing is selected in vizcore from here.
        /// </summary>
        public void SetFocusNode(NodeVO node)
        {
            if (node == null) return;

            for (int i = 0; i < gvMain.RowCount; i++)
            {
                NodeVO item = gvMain.GetRow(i) as NodeVO;
                if (item != null && item.Index == node.Index)
                {
                    gvMain.FocusedRowHandle = i;
                    return;
                }
            }
        }

        private void gvMain_RowClick(object sender, DevExpress.XtraGrid.Views.Grid.RowClickEventArgs e)
        {
            if (vizcore == null || e.HitInfo == null || !e.HitInfo.InRow) return;

            NodeVO item = gvMain.GetRow(e.HitInfo.RowHandle) as NodeVO;
            if (item == null) return;

            IVIZZARD.DeselectAll(vizcore);
            IVIZZARD.SetSelected(vizcore, item.Index, true, true);
        }

        private void InitializeComponent()
        {
            this.gcMain = new DevExpress.XtraGrid.GridControl();
            this.gvMain = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcPath = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.gcMain)).BeginInit();
            this.SuspendLayout();
            // 
            // gcMain
            // 
            this.gcMain.Dock = DockStyle.Fill;
            this.gcMain.Location = new System.Drawing.Point(0, 0);
            this.gcMain.MainView = this.gvMain;
            this.gcMain.Name = "gcMain";
            this.gcMain.Size = new System.Drawing.Size(300, 400);
            this.gcMain.TabIndex = 0;
            this.gcMain.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvMain});
            // 
            // gvMain
            // 
            this.gvMain.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gcName,
            this.gcPath});
            this.gvMain.GridControl = this.gcMain;
            this.gvMain.Name = "gvMain";
            this.gvMain.OptionsBehavior.Editable = false;
            this.gvMain.OptionsView.ShowGroupPanel = false;
            this.gvMain.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gvMain_RowClick);
            // 
            // gcName
            // 
            this.gcName.Caption = "이름";
            this.gcName.FieldName = "NodeName";
            this.gcName.Name = "gcName";
            this.gcName.Visible = true;
            this.gcName.VisibleIndex = 0;
            // 
            // gcPath
            // 
            this.gcPath.Caption = "경로";
            this.gcPath.FieldName = "NodePath";
            this.gcPath.Name = "gcPath";
            this.gcPath.Visible = true;
            this.gcPath.VisibleIndex = 1;
            // 
            // NodeListControl
            // 
            this.Controls.Add(this.gcMain);
            this.Name = "NodeListControl";
            this.Size = new System.Drawing.Size(300, 400);
            ((System.ComponentModel.ISupportInitialize)(this.gcMain)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
