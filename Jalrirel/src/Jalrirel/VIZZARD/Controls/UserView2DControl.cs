/*
 * A DevExpress user control shows the snapshot reviews of a 2D viewer control as child nodes under
 * one root node, and lets the user focus, delete or retitle them. ReDraw rebuilds the child nodes
 * from IVIZZARD2D.GetSnapshots and stores each Review2DVO in its node's Tag. The focus handler,
 * the context menu and the property dialog read that Tag and pass its Idx back to IVIZZARD2D. The
 * vizzard field has to be assigned before ReDraw or the menu actions are used, and GetNewUserName
 * scans the same snapshot titles to propose the next numbered name.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Text.RegularExpressions;
using System.Windows.Forms;

using PeldaNo;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;

using Jalrirel.VIZZARD.Interface;
using Jalrirel.VIZZARD.Dialogs;
using Jalrirel.VIZZARD.Util;

namespace Jalrirel.VIZZARD.Controls {
    public class UserView2DControl : DevExpress.XtraEditors.XtraUserControl {
        /// <summary>
        /// Set by the host; every IVIZZARD2D call in this control passes it, and ReDraw does
        /// nothing while it is null.
        /// </summary>
        public AxVIZCore2DLib.AxVIZCore2D vizzard;

        /// <summary>
        /// Root node created once in Init_TreeList; Clear removes only its children, and the menu
        /// and delete code compare nodes against it.
        /// </summary>
        private TreeListNode SnapshotNode;
        /// <summary>
        /// Node under the mouse when the context menu opened; both menu click handlers act on it.
        /// </summary>
        private TreeListNode seletedNode;

        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraTreeList.TreeList treeListView;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem tmDelete;
        private System.Windows.Forms.ToolStripMenuItem tmProperty;

        public UserView2DControl() {
            InitializeComponent();

            Init_TreeList();
        }
        // 언어변환
        public void SetLanguage()
        {   
            //-------- context menu
            this.tmDelete.Text = ResourceManager.GetResource("CON1526", "삭제");
            this.tmProperty.Text = ResourceManager.GetResource("CON1527", "속성");

            this.SnapshotNode.SetValue(0, ResourceManager.GetResource("TXT0212", "사용자뷰"));
        }

		#region ---------- Treelist관련 ----------
		private void Init_TreeList() {
            treeListView.BeginUpdate();
            treeListView.Columns.Add();
            treeListView.Columns[0].Caption = "";
            treeListView.Columns[0].VisibleIndex = 0;
            treeListView.Columns[0].FieldName = "";
            treeListView.EndUpdate();

            // The root has no Tag, so the focus handler skips it and focusing the root selects no
            // review.
            SnapshotNode = treeListView.AppendNode(new object[] { "사용자뷰" }, null);
        }

        public void Clear() {
            SnapshotNode.Nodes.Clear();
        }
        #endregion ---------- Treelist관련 ----------

        #region ---------- VIZ2D, GIS 관련 ----------
        public void ReDraw() {
            if (vizzard == null) return;

            // The handler is detached while nodes are cleared and appended so the rebuild does not
            // push focus changes back to the viewer; it is reattached at the end, keeping the
            // single subscription made in InitializeComponent.
            treeListView.FocusedNodeChanged -= new FocusedNodeChangedEventHandler(treeListView_FocusedNodeChanged);

            treeListView.BeginUnboundLoad();
            Clear();

            List<Review2DVO> reviewList = IVIZZARD2D.GetSnapshots(this.vizzard);

            for (int i = 0; i < reviewList.Count; i++)
            {
                    Review2DVO item = reviewList[i];
                    
                    NewNode(SnapshotNode, item);

            }

            SnapshotNode.ExpandAll();
            treeListView.EndUnboundLoad();

            treeListView.FocusedNodeChanged += new FocusedNodeChangedEventHandler(treeListView_FocusedNodeChanged);
        }

        private TreeListNode NewNode(TreeListNode ParentNode, Review2DVO item) {
            // Only snapshot items get a node; for other kinds the method returns null, which
            // ReDraw ignores.
            if (item.MeasureKind != CAD2D_MEASURE_KIND.MK_SNAPSHOT) return null;

            string title = item.Title;

            TreeListNode node = treeListView.AppendNode(new object[] { title }, ParentNode);
            // The node's check state mirrors the review's visibility and its selection mirrors the
            // review's selection.
            node.Checked = item.Visible;
            node.Selected = item.Selected;
            node.Tag = item;

            return node;
        }

        private void treeListView_FocusedNodeChanged(object sender, FocusedNodeChangedEventArgs e) {
            if (e.Node == null) return;
            if (e.Node.Tag == null) return;

            Review2DVO review = GetReview(e.Node);
            IVIZZARD2D.SelectReview(this.vizzard, review.Idx);
        }

        private Review2DVO GetReview(TreeListNode node) {
            return (Review2DVO)node.Tag;
        }
        #endregion ---------- VIZ2D, GIS 관련 ----------

        #region ---------- contextMenu이벤트 ----------
        private void contextMenuStrip1_Opening(object sender, System.ComponentModel.CancelEventArgs e) {
            // Hit-tests the current mouse position in tree coordinates; over empty space the node
            // is null and the menu is cancelled below.
            TreeListHitInfo info = treeListView.CalcHitInfo(this.treeListView.PointToClient(Control.MousePosition));
            seletedNode = info.Node;
            Review2DVO review = null;

            tmDelete.Visible = false;
            tmProperty.Visible = false;

            if (this.seletedNode != null) {
                // 주석 대상이 선택되었는지?
                review = GetReview(seletedNode);
                tmDelete.Visible = true;

                // 그룹이 아닌지. 그룹의 경우는 특성 메뉴가 비활성
                if (SnapshotNode != seletedNode) tmProperty.Visible = true;
            } else {
                e.Cancel = true;
                return;
            }
        }

        private void tmDelete_Click(object sender, EventArgs e) {
            DeleteReviewItem(seletedNode);
            // The viewer is redrawn after the deletion so the removed reviews disappear.
            IVIZZARD2D.Render(this.vizzard);
        }

        private void DeleteReviewItem(TreeListNode node) {
            // Children are deleted first, from the last index down, so removing a node does not
            // shift the ones not yet visited; deleting the root this way empties it but keeps it.
            for (int i = node.Nodes.Count - 1; i >= 0; i--) DeleteReviewItem(node.Nodes[i]);

            // 노드자신이 SnapchotNode(=최상위 Root노드)가 아닌 경우는 CAD로부터 개체 삭제
            if (node == SnapshotNode) return;
            Review2DVO review = GetReview(node);

            // The review is removed from the viewer before its node is removed from the tree.
            IVIZZARD2D.DeleteReview(vizzard, review.Idx);

            // 기존 노드 삭제
            if (node.ParentNode == null)
                treeListView.Nodes.Remove(node);
            else
                node.ParentNode.Nodes.Remove(node);
        }

        private void tmProperty_Click(object sender, EventArgs e) {
            Review2DVO review = GetReview(this.seletedNode);
            Note2DForm form = new Note2DForm();
            form.Title = review.Title;
            form.Description = review.Description;

            // Only OK updates the VO, the node text and the viewer; Cancel leaves all three
            // unchanged.
            if (form.ShowDialog() == DialogResult.OK) {
                review.Title = form.Title;
                review.Description = form.Description;

                this.seletedNode.SetValue(0, review.Title);
                //목록 하나가 변했다는 신호를 보냄.
                IVIZZARD2D.UpdateReviewTitle(vizzard, (Int16)review.Idx, review.Title);
                IVIZZARD2D.UpdateReviewDescription(vizzard, (Int16)review.Idx, review.Description);
            }
        }
        #endregion ---------- contextMenu이벤트 ----------

        #region ---------- 문자열관련 함수 ----------
        public string GetNewUserName() {
            int maxNum = 0;

            List<Review2DVO> reviewList = new List<Review2DVO>();
            List<Review2DVO> snapshots = IVIZZARD2D.GetSnapshots(vizzard);
            for (int i = 0; i < snapshots.Count; i++)
            {
                Review2DVO item = snapshots[i];
                reviewList.Add(item);
            }

            for (int i = 0; i < reviewList.Count; i++)
            {
                // Matches the localized name, one space and digits only, e.g. with name N the
                // titles "N 003" and "N 12" match but "N x" does not.
                string regex = "^"+ResourceManager.GetResource("TXT0085", "사용자뷰") + @" (\d+)$";

                string title = reviewList[i].Title;
                bool bUserView = Regex.IsMatch(title, regex);
                if (!bUserView) continue;

                // Strips the name and space and parses the digits, so "N 003" gives 3 and "N 12"
                // gives 12.
                int num = Convert.ToInt32(title.Replace(ResourceManager.GetResource("TXT0085", "사용자뷰") + " ", ""));
                if (maxNum < num) maxNum = num;
            }

            // With those titles maxNum is 12 and the result is "N 013"; with no match it is "N
            // 001", and numbers past 999 print in full.
            string result = ResourceManager.GetResource("TXT0085", "사용자뷰") + " " + Convert.ToInt32(maxNum + 1).ToString("000");

            return result;
        }
        #endregion ---------- 문자열관련 함수 ----------

        protected override void Dispose(bool disposing) {
            // The designer container owns the context menu, so disposing it releases the menu as
            // well.
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code
        /// <summary>
        /// Designer layout; FocusedNodeChanged is wired here once, and ReDraw temporarily detaches
        /// it.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UserView2DControl));
            this.treeListView = new DevExpress.XtraTreeList.TreeList();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tmDelete = new System.Windows.Forms.ToolStripMenuItem();
            this.tmProperty = new System.Windows.Forms.ToolStripMenuItem();
            ((System.ComponentModel.ISupportInitialize)(this.treeListView)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // treeListView
            // 
            this.treeListView.AllowDrop = true;
            this.treeListView.ContextMenuStrip = this.contextMenuStrip1;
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
            this.treeListView.OptionsView.ShowColumns = false;
            this.treeListView.OptionsView.ShowIndicator = false;
            this.treeListView.OptionsView.ShowVertLines = false;
            this.treeListView.PreviewFieldName = "ID";
            this.treeListView.Size = new System.Drawing.Size(488, 696);
            this.treeListView.TabIndex = 2;
            this.treeListView.FocusedNodeChanged += new DevExpress.XtraTreeList.FocusedNodeChangedEventHandler(this.treeListView_FocusedNodeChanged);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tmDelete,
            this.tmProperty});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(153, 70);
            this.contextMenuStrip1.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuStrip1_Opening);
            // 
            // tmDelete
            // 
            this.tmDelete.Image = ((System.Drawing.Image)(resources.GetObject("tmDelete.Image")));
            this.tmDelete.Name = "tmDelete";
            this.tmDelete.Size = new System.Drawing.Size(152, 22);
            this.tmDelete.Text = "삭제";
            this.tmDelete.Click += new System.EventHandler(this.tmDelete_Click);
            // 
            // tmProperty
            // 
            this.tmProperty.Name = "tmProperty";
            this.tmProperty.Size = new System.Drawing.Size(152, 22);
            this.tmProperty.Text = "속성";
            this.tmProperty.Click += new System.EventHandler(this.tmProperty_Click);
            // 
            // UserView2DControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.treeListView);
            this.Name = "UserView2DControl";
            this.Size = new System.Drawing.Size(488, 696);
            ((System.ComponentModel.ISupportInitialize)(this.treeListView)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion

    }
}
