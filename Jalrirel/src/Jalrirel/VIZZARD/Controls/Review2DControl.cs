/*
 * Shows the notes and measurements held by an AxVIZCore2D control as a two-level checkable tree,
 * and lets the user show, hide, delete, rename and restyle them from a context menu. ReDraw
 * fetches the list of Review2DVO entries through IVIZZARD2D and files each one under the note root
 * or the measurement root. It stores the entry itself in the node's Tag, so later handlers can
 * read its Idx back with GetReview. A check change, whether made by the user or by a menu item,
 * follows one pattern: send the new state to vizzard, copy it to child nodes, then recompute the
 * parent's tri-state. The menu's Opening handler records the clicked node in selectedNode, and
 * every menu Click handler acts on that node.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Jalrirel.VIZZARD.Interface;
using Jalrirel.VIZZARD.Dialogs;

namespace Jalrirel.VIZZARD.Controls
{
    /// <summary>
    /// Apart from the tags ReDraw attaches to nodes, the control keeps no list of entries of its
    /// own. Each edit is sent to vizzard through IVIZZARD2D, and the tree is refilled from vizzard
    /// on ReDraw.
    /// </summary>
    public class Review2DControl : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Public so the hosting code can assign the drawing control. ReDraw returns at once while
        /// it is null, but the other methods pass it to IVIZZARD2D without checking it.
        /// </summary>
        public AxVIZCore2DLib.AxVIZCore2D vizzard;
        /// <summary>
        /// Root node for entries whose MeasureKind passes IVIZZARD2D.IsNote. Init_TreeList creates
        /// it once and nothing removes it, so handlers can compare nodes against it by reference.
        /// </summary>
        DevExpress.XtraTreeList.Nodes.TreeListNode VisialNoteNode;
        /// <summary>
        /// Root node for entries that pass IVIZZARD2D.IsMeasurement. Like the note root it lives as
        /// long as the control, and comparing against it decides whether a menu action applies to
        /// the whole set or to one entry.
        /// </summary>
        DevExpress.XtraTreeList.Nodes.TreeListNode MeasurementNode;
        /// <summary>
        /// Node under the mouse when the context menu last opened. The menu Click handlers run
        /// after Opening, so they read this field rather than the tree's focused node; it keeps its
        /// value after the menu closes.
        /// </summary>
        DevExpress.XtraTreeList.Nodes.TreeListNode selectedNode = null;

        /// <summary>
        /// InitializeComponent has to run first, because Init_TreeList adds a column and nodes to
        /// treeListView, which InitializeComponent creates.
        /// </summary>
        public Review2DControl()
            : base()
        {
            InitializeComponent();

            this.Init_TreeList();
        }

        /// <summary>
        /// Re-reads every menu caption and both root captions from Util.ResourceManager by key. It
        /// writes to the root nodes, so it relies on the constructor having run Init_TreeList.
        /// Child node titles come from the entries and are left alone.
        /// </summary>
        public void SetLanguage()
        {   
            //리뷰
            //메뉴
            this.tmAllShowHide.Text = Util.ResourceManager.GetResource("CON1519", "모두 보이기/숨기기");
            this.tmShowHide.Text = Util.ResourceManager.GetResource("CON1520", "보이기/숨기기");
            this.tmAllDelete.Text = Util.ResourceManager.GetResource("CON1521", "모두 삭제");
            this.tmDelete.Text = Util.ResourceManager.GetResource("CON1522", "삭제");
            this.tmProperty.Text = Util.ResourceManager.GetResource("CON1523", "속성");
            this.tmScale.Text = Util.ResourceManager.GetResource("CON1524", "도면 스케일");
            this.tmDecimalPoint.Text = Util.ResourceManager.GetResource("CON1525", "소수자릿수");
            //트리
            VisialNoteNode.SetValue(0, Util.ResourceManager.GetResource("TXT0210", "비주얼노트"));
            MeasurementNode.SetValue(0, Util.ResourceManager.GetResource("TXT0211", "측정"));

            this.tmMeasureUnitNone.Text = Util.ResourceManager.GetResource("CON1607", "NONE");
            this.tmMeasureUnitMM.Text = Util.ResourceManager.GetResource("CON1608", "밀리미터(mm)");
            this.tmMeasureUnitCM.Text = Util.ResourceManager.GetResource("CON1609", "센치미터(cm)");
            this.tmMeasureUnitM.Text = Util.ResourceManager.GetResource("CON1610", "미터(m)");
            this.tmMeasureUnitINCH.Text = Util.ResourceManager.GetResource("CON1611", "인치(inch)");
            this.tmMeasureUnitFEET.Text = Util.ResourceManager.GetResource("CON1612", "피트(ft)");

            this.tmMeasureLineWidth.Text = Util.ResourceManager.GetResource("TXT0227", "측정 선 두께");
            this.tmMeasureDrawLineWidth.Text = Util.ResourceManager.GetResource("TXT0228", "그리기 선 두께");
            this.tmMeasureUnit.Text = Util.ResourceManager.GetResource("TXT0230", "측정 단위");
            this.tmMoveReview.Text = Util.ResourceManager.GetResource("TXT0229", "리뷰로 중심이동");
        }

        /// <summary>
        /// Adds one unbound column with an empty caption and field name, then appends the two root
        /// nodes without a tag. Node text lives in column 0. Images 0 and 1 are positions in
        /// imageCollection1, which is also the tree's SelectImageList.
        /// </summary>
        private void Init_TreeList()
        {
            // BeginUpdate and EndUpdate group the column setup into one update. The column is set
            // up before AppendNode so that the value array's single entry has a column to land in.
            this.treeListView.BeginUpdate();

            this.treeListView.Columns.Add();
            this.treeListView.Columns[0].Caption = "";
            this.treeListView.Columns[0].VisibleIndex = 0;
            this.treeListView.Columns[0].FieldName = "";
            this.treeListView.EndUpdate();

            // A null parent makes this a top-level node. No tag object is passed, so callers
            // compare against the root nodes before they use what GetReview returns.
            VisialNoteNode = this.treeListView.AppendNode(new object[] { Util.ResourceManager.GetResource("TXT0210", "비주얼노트") }, null);
            VisialNoteNode.ImageIndex = 0;
            VisialNoteNode.SelectImageIndex = 0;

            MeasurementNode = this.treeListView.AppendNode(new object[] { Util.ResourceManager.GetResource("TXT0211", "측정") }, null);
            MeasurementNode.ImageIndex = 1;
            MeasurementNode.SelectImageIndex = 1;
        }

        /// <summary>
        /// Removes only the children. The two roots, and the fields that point at them, stay in
        /// place so ReDraw can refill under the same nodes. vizzard is not touched.
        /// </summary>
        public void Clear()
        {
            VisialNoteNode.Nodes.Clear();
            MeasurementNode.Nodes.Clear();
        }

        /// <summary>
        /// Rebuilds the children from vizzard's current list. An entry goes under the note root if
        /// IsNote accepts its kind, otherwise under the measurement root if IsMeasurement does; an
        /// entry that neither accepts gets no node. After filling, CheckChild derives each root's
        /// check box from its children, and both roots are expanded.
        /// </summary>
        public void ReDraw()
        {
            if (vizzard == null) return;

            // BeginUnboundLoad and EndUnboundLoad bracket the clear and the appends as one batch
            // load. The two calls must stay paired, including if code added between them returns
            // early.
            this.treeListView.BeginUnboundLoad();
            Clear();
            List<PeldaNo.Review2DVO> itemlist = IVIZZARD2D.GetReviews(vizzard);

            for (int i = 0; i < itemlist.Count; i++)
            {
                PeldaNo.Review2DVO item = itemlist[i];
                // IsNote is tested first, so a kind that both tests accept lands under the note
                // root only.
                if (IVIZZARD2D.IsNote(item.MeasureKind))
                {
                    NewNode(VisialNoteNode, item);
                }
                else if (IVIZZARD2D.IsMeasurement(item.MeasureKind))
                {
                    NewNode(MeasurementNode, item);
                }
            }

            // Example: if two of three note entries are Visible, the note root ends Indeterminate.
            // With no entries at all it ends Checked, because a count of zero equals the zero
            // checked children.
            CheckChild(VisialNoteNode);
            CheckChild(MeasurementNode);

            VisialNoteNode.ExpandAll();
            MeasurementNode.ExpandAll();

            this.treeListView.EndUnboundLoad();
        }

        /// <summary>
        /// Appends one child under ParentNode, with the entry's Title as the column 0 text and the
        /// Review2DVO itself as the node's tag, which GetReview later casts back. Checked mirrors
        /// item.Visible and Selected mirrors item.Selected. The switch picks an image by
        /// MeasureKind: each number is a position in imageCollection1 as built in
        /// InitializeComponent. A kind without a case keeps the image index the new node started
        /// with.
        /// </summary>
        DevExpress.XtraTreeList.Nodes.TreeListNode NewNode(DevExpress.XtraTreeList.Nodes.TreeListNode ParentNode, PeldaNo.Review2DVO item)
        {
            string title = item.Title;
            DevExpress.XtraTreeList.Nodes.TreeListNode NewNode = this.treeListView.AppendNode(new object[] { title }, ParentNode, item);
            NewNode.Checked = item.Visible;
            NewNode.Selected = item.Selected;

            // Some kinds share an image; MK_POINT_FROM_REF and MK_POS_FROM_REF both use position
            // 8. ImageIndex and SelectImageIndex always get the same value, so the icon does not
            // change when the node is selected.
            switch (item.MeasureKind)
            {
                case PeldaNo.CAD2D_MEASURE_KIND.MK_REFERENCE:
                    NewNode.ImageIndex = 6;
                    NewNode.SelectImageIndex = 6;
                    break;
                case PeldaNo.CAD2D_MEASURE_KIND.MK_POINT:
                    NewNode.ImageIndex = 7;
                    NewNode.SelectImageIndex = 7;
                    break;
                case PeldaNo.CAD2D_MEASURE_KIND.MK_CIRCLE_DIAMETER:
                    NewNode.ImageIndex = 11;
                    NewNode.SelectImageIndex = 11;
                    break;
                case PeldaNo.CAD2D_MEASURE_KIND.MK_CIRCLE_RADIUS:
                    NewNode.ImageIndex = 12;
                    NewNode.SelectImageIndex = 12;
                    break;
                case PeldaNo.CAD2D_MEASURE_KIND.MK_POINT_FROM_REF:
                    NewNode.ImageIndex = 8;
                    NewNode.SelectImageIndex = 8;
                    break;
                case PeldaNo.CAD2D_MEASURE_KIND.MK_XLENGTH_FROM_REF:
                    NewNode.ImageIndex = 9;
                    NewNode.SelectImageIndex = 9;
                    break;
                case PeldaNo.CAD2D_MEASURE_KIND.MK_YLENGTH_FROM_REF:
                    NewNode.ImageIndex = 10;
                    NewNode.SelectImageIndex = 10;
                    break;
                case PeldaNo.CAD2D_MEASURE_KIND.MK_POINT2POINT_LENGTH:
                    NewNode.ImageIndex = 17;
                    NewNode.SelectImageIndex = 17;
                    break;
                case PeldaNo.CAD2D_MEASURE_KIND.MK_LINE2LINE_LENGTH:
                    NewNode.ImageIndex = 16;
                    NewNode.SelectImageIndex = 16;
                    break;
                case PeldaNo.CAD2D_MEASURE_KIND.MK_3POINT_ANGLE:
                    NewNode.ImageIndex = 18;
                    NewNode.SelectImageIndex = 18;
                    break;
                case PeldaNo.CAD2D_MEASURE_KIND.MK_2LINE_ANGLE:
                    NewNode.ImageIndex = 19;
                    NewNode.SelectImageIndex = 19;
                    break;
                case PeldaNo.CAD2D_MEASURE_KIND.MK_POLYGON_AREA:
                    NewNode.ImageIndex = 20;
                    NewNode.SelectImageIndex = 20;
                    break;
                case PeldaNo.CAD2D_MEASURE_KIND.MK_CIRCLE_AREA:
                    NewNode.ImageIndex = 21;
                    NewNode.SelectImageIndex = 21;
                    break;
                case PeldaNo.CAD2D_MEASURE_KIND.MK_VISUAL_NOTE:
                    // A visual note gets position 26 when IsVisualNoteOnlyText reports true for
                    // its Idx, and position 2 otherwise. This is the only case that queries
                    // vizzard, so it needs vizzard to be set.
                    if (IVIZZARD2D.IsVisualNoteOnlyText(this.vizzard, item.Idx))
                    {
                        NewNode.ImageIndex = 26;
                        NewNode.SelectImageIndex = 26;
                    }
                    else
                    {
                        NewNode.ImageIndex = 2;
                        NewNode.SelectImageIndex = 2;
                    }
                    break;
                case PeldaNo.CAD2D_MEASURE_KIND.MK_POINT2POINT_XAXIS_LENGTH:	//측정점2점의 Y좌표는 숨기고 X좌표 간의 거리
                    NewNode.ImageIndex = 23;
                    NewNode.SelectImageIndex = 23;
                    break;
                case PeldaNo.CAD2D_MEASURE_KIND.MK_POINT2POINT_YAXIS_LENGTH:    //측정점2점의 X좌표는 숨기고 Y좌표 간의 거리
                    NewNode.ImageIndex = 24;
                    NewNode.SelectImageIndex = 24;
                    break;
                case PeldaNo.CAD2D_MEASURE_KIND.MK_ENTITYCENTER_LINE_LENGTH:	//측정선의 중심 길이
                    NewNode.ImageIndex = 22;
                    NewNode.SelectImageIndex = 22;
                    break;
                case PeldaNo.CAD2D_MEASURE_KIND.MK_POS_FROM_REF:				// 시작점에서 해당 점의 거리
                    NewNode.ImageIndex = 8;
                    NewNode.SelectImageIndex = 8;
                    break;
                case PeldaNo.CAD2D_MEASURE_KIND.MK_LINE_LENGTH:
                    NewNode.ImageIndex = 14;
                    NewNode.SelectImageIndex = 14;
                    break;
                case PeldaNo.CAD2D_MEASURE_KIND.MK_LINE_REP_LENGTH:
                    NewNode.ImageIndex = 15;
                    NewNode.SelectImageIndex = 15;
                    break;
                case PeldaNo.CAD2D_MEASURE_KIND.MK_ARC_LENGTH:
                    NewNode.ImageIndex = 13;
                    NewNode.SelectImageIndex = 13;
                    break;
                case PeldaNo.CAD2D_MEASURE_KIND.MK_LINE:
                    NewNode.ImageIndex = 3;
                    NewNode.SelectImageIndex = 3;
                    break;
                case PeldaNo.CAD2D_MEASURE_KIND.MK_BOX:
                    NewNode.ImageIndex = 4;
                    NewNode.SelectImageIndex = 4;
                    break;
                case PeldaNo.CAD2D_MEASURE_KIND.MK_CIRCLE:
                    NewNode.ImageIndex = 5;
                    NewNode.SelectImageIndex = 5;
                    break;
                case PeldaNo.CAD2D_MEASURE_KIND.MK_CLOUD:
                    NewNode.ImageIndex = 25;
                    NewNode.SelectImageIndex = 25;
                    break;
            }

            return NewNode;
        }

        /// <summary>
        /// Derives a parent's tri-state from its direct children: all checked gives Checked, none
        /// checked gives Unchecked, and a mix gives Indeterminate. Example: children checked,
        /// unchecked and checked give ChildChecked 2 and ChildUnChecked 1 against a count of 3.
        /// Neither count matches, so the result is Indeterminate. With zero children the first test
        /// already matches, so an empty group shows Checked.
        /// </summary>
        private void CheckChild(DevExpress.XtraTreeList.Nodes.TreeListNode node)
        {
            CheckState newState = CheckState.Checked;
            short ChildChecked = 0;
            short ChildUnChecked = 0;

            for (int i = 0; i < node.Nodes.Count; i++)
            {
                if (node.Nodes[i].Checked)
                    ChildChecked++;
                else
                    ChildUnChecked++;
            }

            if (ChildChecked == node.Nodes.Count)
                newState = CheckState.Checked;
            else if (ChildUnChecked == node.Nodes.Count)
                newState = CheckState.Unchecked;
            else
                newState = CheckState.Indeterminate;

            // The handler is detached around this assignment so that, if setting CheckState raises
            // AfterCheckNode, the derived state is not treated as a user action and sent to
            // vizzard.
            this.treeListView.AfterCheckNode -= new DevExpress.XtraTreeList.NodeEventHandler(this.treeListView_AfterCheckNode);
            node.CheckState = newState;
            this.treeListView.AfterCheckNode += new DevExpress.XtraTreeList.NodeEventHandler(this.treeListView_AfterCheckNode);
        }

        /// <summary>
        /// Routes a check change by node. On a root, the matching ShowAll call gets the new state
        /// and each child is set to the same state. On an entry, ShowReview gets the entry's Idx
        /// and state, and the parent's tri-state is recomputed. NodeCheckChange repeats this logic
        /// for changes made in code, so an edit to one should be matched in the other.
        /// </summary>
        private void treeListView_AfterCheckNode(object sender, DevExpress.XtraTreeList.NodeEventArgs e)
        {
            this.treeListView.BeginUpdate();
            // Unsubscribed while child nodes are set below so that, if those assignments raise the
            // event, they do not re-enter this handler and send one ShowReview per child on top of
            // the ShowAll call.
            this.treeListView.AfterCheckNode -= new DevExpress.XtraTreeList.NodeEventHandler(this.treeListView_AfterCheckNode);

            if (e.Node == VisialNoteNode)
            {
                IVIZZARD2D.ShowAllVisualNote(this.vizzard, e.Node.Checked);
                // Children are only updated in the tree here; vizzard was already updated as a
                // whole by ShowAllVisualNote above.
                for (int i = 0; i < VisialNoteNode.Nodes.Count; i++)
                    VisialNoteNode.Nodes[i].Checked = VisialNoteNode.Checked;
            }
            else if (e.Node == MeasurementNode)
            {
                IVIZZARD2D.ShowAllMeasure(this.vizzard, e.Node.Checked);
                for (int i = 0; i < MeasurementNode.Nodes.Count; i++)
                    MeasurementNode.Nodes[i].Checked = MeasurementNode.Checked;
            }
            else
            {
                // Any node other than the two roots is an entry node, so its tag is taken to be a
                // Review2DVO. The parent is refreshed afterwards because a single child change can
                // move it between Checked, Unchecked and Indeterminate.
                PeldaNo.Review2DVO review = GetReview(e.Node);
                IVIZZARD2D.ShowReview(this.vizzard, review.Idx, e.Node.Checked);
                CheckChild(e.Node.ParentNode);
            }

            this.treeListView.AfterCheckNode += new DevExpress.XtraTreeList.NodeEventHandler(this.treeListView_AfterCheckNode);
            this.treeListView.EndUpdate();
        }

        /// <summary>
        /// Applies a check state that code has already written to node.Checked, using the same root
        /// and entry routing as treeListView_AfterCheckNode. Callers flip Checked first and then
        /// call this, because it reads node.Checked to decide what to send to vizzard.
        /// </summary>
        private void NodeCheckChange(DevExpress.XtraTreeList.Nodes.TreeListNode node)
        {
            this.treeListView.BeginUpdate();
            this.treeListView.AfterCheckNode -= new DevExpress.XtraTreeList.NodeEventHandler(this.treeListView_AfterCheckNode);

            if (node == VisialNoteNode)
            {
                IVIZZARD2D.ShowAllVisualNote(this.vizzard, node.Checked);
                for (int i = 0; i < VisialNoteNode.Nodes.Count; i++)
                    VisialNoteNode.Nodes[i].Checked = VisialNoteNode.Checked;
            }
            else if (node == MeasurementNode)
            {
                IVIZZARD2D.ShowAllMeasure(this.vizzard, node.Checked);
                for (int i = 0; i < MeasurementNode.Nodes.Count; i++)
                    MeasurementNode.Nodes[i].Checked = MeasurementNode.Checked;
            }
            else
            {
                PeldaNo.Review2DVO review = GetReview(node);
                IVIZZARD2D.ShowReview(this.vizzard, review.Idx, node.Checked);
                CheckChild(node.ParentNode);
            }

            this.treeListView.AfterCheckNode += new DevExpress.XtraTreeList.NodeEventHandler(this.treeListView_AfterCheckNode);
            this.treeListView.EndUpdate();
        }

        /// <summary>
        /// Casts the node's Tag back to the Review2DVO that NewNode attached. Root nodes were
        /// appended without a tag, so callers use the result only after ruling the roots out.
        /// </summary>
        private PeldaNo.Review2DVO GetReview(DevExpress.XtraTreeList.Nodes.TreeListNode node)
        {
            return (PeldaNo.Review2DVO)node.Tag;
        }

        /// <summary>
        /// Finds the node under the mouse and stores it in selectedNode. It then hides every
        /// top-level item and shows only the ones that fit that node. Before showing the style
        /// submenus, it syncs their check marks with the entry's current values in vizzard, so the
        /// menu reflects the drawing rather than the last click.
        /// </summary>
        private void contextMenuStrip1_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Control.MousePosition is in screen coordinates. PointToClient converts it to the
            // tree's client coordinates, which CalcHitInfo works in.
            DevExpress.XtraTreeList.TreeListHitInfo HitInfo = this.treeListView.CalcHitInfo(this.treeListView.PointToClient(Control.MousePosition));
            selectedNode = HitInfo.Node;

            PeldaNo.Review2DVO review = null;

            // Everything starts hidden on each opening, so items shown for a previous node never
            // carry over; the branches below only turn items on.
            tmShowHide.Visible = false;
            tmDelete.Visible = false;
            tmProperty.Visible = false;
            tmAllDelete.Visible = false;
            tmAllShowHide.Visible = false;
            tmScale.Visible = false;
            tmDecimalPoint.Visible = false;
            tmMeasureUnit.Visible = false;
            tmMoveReview.Visible = false;
            tmMeasureLineWidth.Visible = false;
            tmMeasureDrawLineWidth.Visible = false;

            if (selectedNode != null)
            {
                // For a root node this reads an unset tag, but the root branches below never use
                // review.
                review = this.GetReview(selectedNode);
                if (selectedNode == VisialNoteNode)
                {
                    //모두 보이기/안보이기, 모두 삭제
                    tmAllShowHide.Visible = true;
                    tmAllDelete.Visible = true;
                }
                else if (selectedNode == MeasurementNode)
                {
                    //모두 보이기/안보이기, 모두 삭제
                    tmAllShowHide.Visible = true;
                    tmAllDelete.Visible = true;
                }
                else
                {
                    //보이기/안보이기, 삭제, 속성
                    tmShowHide.Visible = true;
                    tmDelete.Visible = true;
                    tmProperty.Visible = true;
                    tmMoveReview.Visible = true;

                    // Only note kinds other than MK_VISUAL_NOTE enter here. They get the
                    // draw-width submenu, with its marks synced to this entry's Idx.
                    if (IVIZZARD2D.IsNote(review.MeasureKind) && review.MeasureKind != PeldaNo.CAD2D_MEASURE_KIND.MK_VISUAL_NOTE)
                    {
                        //간소화된 HTML이 도면 뷰에 문제가 생겨서 속성창 숨김
                        this.tmProperty.Visible = false;

                        tmMeasureDrawLineWidth.Visible = true;
                        SetMeasureDrawLineWidth(review.Idx);
                    }
                    
                    // This test is separate from the note test above rather than an else branch,
                    // so a kind accepted by both would show both sets of items. Each submenu's
                    // marks are refreshed from this entry's own Idx.
                    if (IVIZZARD2D.IsMeasurement(review.MeasureKind))
                    {
                        //도면스켈일, 소수자릿수, 측정단위
                        tmScale.Visible = true;
                        tmDecimalPoint.Visible = true;
                        this.SetDecimalCheck(review.Idx);
                        tmMeasureUnit.Visible = true;
                        this.SetUnitCheck(review.Idx);
                        tmMeasureLineWidth.Visible = true;
                        SetMeasureLineWidth(review.Idx);
                    }
                }

                
            }
            else
            {
                // No node was hit, and every item is hidden at this point, so cancelling keeps an
                // empty menu from appearing.
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Flips the node's Checked and lets NodeCheckChange send the new state to vizzard and
        /// refresh the parent. The flip has to come first because NodeCheckChange reads it.
        /// </summary>
        private void tmShowHide_Click(object sender, EventArgs e)
        {
            if (selectedNode != null)
            {
                selectedNode.Checked = !selectedNode.Checked;
                NodeCheckChange(selectedNode);
            }
        }

        /// <summary>
        /// Removes the selected entry, together with any child nodes, from vizzard and from the
        /// tree, then calls Render once so the drawing catches up. The menu shows this item only on
        /// entry nodes, so GetReview finds a tag.
        /// </summary>
        private void tmDelete_Click(object sender, EventArgs e)
        {
            this.DeleteReviewItem(selectedNode);
            IVIZZARD2D.Render(this.vizzard);
        }

        /// <summary>
        /// Recurses into the children before deleting the node itself. The loop counts down because
        /// each recursive call removes a node from node.Nodes, and counting up would skip the node
        /// that shifts into a freed slot. Example: with children at 0, 1 and 2, the calls go 2, 1,
        /// 0, and each index is still valid when it is reached.
        /// </summary>
        private void DeleteReviewItem(DevExpress.XtraTreeList.Nodes.TreeListNode node)
        {
            for (int i = node.Nodes.Count - 1; i >= 0; i--)
                DeleteReviewItem(node.Nodes[i]);

            PeldaNo.Review2DVO review = this.GetReview(node);
            IVIZZARD2D.DeleteReview(this.vizzard, review.Idx);

            // A top-level node sits in treeListView.Nodes rather than under a parent, so removal
            // picks whichever collection owns the node.
            if (node.ParentNode == null)
                treeListView.Nodes.Remove(node);
            else
                node.ParentNode.Nodes.Remove(node);
        }

        /// <summary>
        /// Opens Note2DForm on the entry's current title and description. For measurement kinds the
        /// title field is disabled and only the description is written back. For other kinds both
        /// are written back, to the Review2DVO and to vizzard, and the title also goes to the node
        /// text. Cancelling leaves everything unchanged. Idx is cast to short for the update calls,
        /// so it is expected to fit that range.
        /// </summary>
        private void tmProperty_Click(object sender, EventArgs e)
        {
            PeldaNo.Review2DVO review = this.GetReview(selectedNode);
            Note2DForm dlg = new Note2DForm();

            dlg.Title = review.Title;
            dlg.Description = review.Description;

            if (IVIZZARD2D.IsMeasurement(review.MeasureKind))
                dlg.Enabletitle = false;

            if (dlg.ShowDialog() != DialogResult.OK) return;

            if (IVIZZARD2D.IsMeasurement(review.MeasureKind))
            {
                review.Description = dlg.Description;

                IVIZZARD2D.UpdateReviewDescription(this.vizzard, (short)review.Idx, review.Description);
            }
            else
            {
                review.Title = dlg.Title;
                review.Description = dlg.Description;

                // The node text is a copy of the title made by NewNode, so it is updated here;
                // without this the tree would show the old title until the next ReDraw.
                selectedNode.SetValue(0, review.Title);

                IVIZZARD2D.UpdateReviewTitle(this.vizzard, (short)review.Idx, review.Title);
                IVIZZARD2D.UpdateReviewDescription(this.vizzard, (short)review.Idx, review.Description);
            }
        }

        /// <summary>
        /// Flips the clicked root and lets NodeCheckChange apply the new state to vizzard, through
        /// the matching ShowAll call, and to every child node. Any other node does nothing here.
        /// </summary>
        private void tmAllShowHide_Click(object sender, EventArgs e)
        {
            if (selectedNode == VisialNoteNode)
            {
                VisialNoteNode.Checked = !VisialNoteNode.Checked;
                NodeCheckChange(VisialNoteNode);
            }
            else if (selectedNode == MeasurementNode)
            {
                MeasurementNode.Checked = !MeasurementNode.Checked;
                NodeCheckChange(MeasurementNode);
            }
        }

        /// <summary>
        /// Calls the matching DeleteAll on vizzard and then clears that root's child nodes in the
        /// tree, leaving the root itself in place.
        /// </summary>
        private void tmAllDelete_Click(object sender, EventArgs e)
        {
            if (selectedNode == VisialNoteNode)
            {
                IVIZZARD2D.DeleteAllVisualNote(this.vizzard);
                VisialNoteNode.Nodes.Clear();
            }
            else if (selectedNode == MeasurementNode)
            {
                IVIZZARD2D.DeleteAllMeasure(this.vizzard);
                MeasurementNode.Nodes.Clear();
            }
        }

        /// <summary>
        /// 측정항목의 도면 스케일 설정
        /// </summary>
        private void tmScale_Click(object sender, EventArgs e)
        {
            // DrawScaleForm opens on the current scale, and the new value is written only when the
            // dialog returns OK. On the measurement root, the set-wide scale is read and written;
            // on any other node, the scale for that entry's Idx is used. The final true is passed
            // on both paths.
            DrawScaleForm dlg = new DrawScaleForm();

            //전체 측정항목
            if (selectedNode == MeasurementNode)
            {
                dlg.DrawScale = IVIZZARD2D.GetMeasureScale(this.vizzard);
                if (dlg.ShowDialog() != DialogResult.OK) return;
                IVIZZARD2D.SetMeasureScale(this.vizzard, dlg.DrawScale, true);
            }
            else
            {
                //개별 측정항목
                PeldaNo.Review2DVO review = GetReview(selectedNode);
                dlg.DrawScale = IVIZZARD2D.GetMeasureScale(this.vizzard, review.Idx);
                if (dlg.ShowDialog() != DialogResult.OK) return;
                IVIZZARD2D.SetMeasureScale(this.vizzard, review.Idx, dlg.DrawScale, true);
            }
        }

        private void tmDecimalPoint_Click(object sender, EventArgs e)
        {
 
        }

        /// <summary>
        /// The five decimal handlers differ only in the digit count they pass, 0 to 4, which
        /// matches each item's text. On the measurement root the count goes to the set-wide
        /// SetDecimalPoint; otherwise it goes to the selected entry's Idx.
        /// </summary>
        private void tmDecimalPoint0_Click(object sender, EventArgs e)
        {
            if (selectedNode == MeasurementNode)
                IVIZZARD2D.SetDecimalPoint(vizzard, 0, true);
            else
            {
                PeldaNo.Review2DVO review = GetReview(selectedNode);
                IVIZZARD2D.SetDecimalPoint(this.vizzard, review.Idx, 0, true);
            }
        }

        private void tmDecimalPoint1_Click(object sender, EventArgs e)
        {
            if (selectedNode == MeasurementNode)
                IVIZZARD2D.SetDecimalPoint(vizzard, 1, true);
            else
            {
                PeldaNo.Review2DVO review = GetReview(selectedNode);
                IVIZZARD2D.SetDecimalPoint(this.vizzard, review.Idx, 1, true);
            }
        }

        private void tmDecimalPoint2_Click(object sender, EventArgs e)
        {
            if (selectedNode == MeasurementNode)
                IVIZZARD2D.SetDecimalPoint(vizzard, 2, true);
            else
            {
                PeldaNo.Review2DVO review = GetReview(selectedNode);
                IVIZZARD2D.SetDecimalPoint(this.vizzard, review.Idx, 2, true);
            }
        }

        private void tmDecimalPoint3_Click(object sender, EventArgs e)
        {
            if (selectedNode == MeasurementNode)
                IVIZZARD2D.SetDecimalPoint(vizzard, 3, true);
            else
            {
                PeldaNo.Review2DVO review = GetReview(selectedNode);
                IVIZZARD2D.SetDecimalPoint(this.vizzard, review.Idx, 3, true);
            }
        }

        private void tmDecimalPoint4_Click(object sender, EventArgs e)
        {
            if (selectedNode == MeasurementNode)
                IVIZZARD2D.SetDecimalPoint(vizzard, 4, true);
            else
            {
                PeldaNo.Review2DVO review = GetReview(selectedNode);
                IVIZZARD2D.SetDecimalPoint(this.vizzard, review.Idx, 4, true);
            }
        }

        /// <summary>
        /// Clears all five marks, then checks the one whose digit count equals the set-wide value
        /// from GetDecimalPoint. Example: 3 checks tmDecimalPoint3, while a value outside 0 to 4
        /// leaves no item checked. Clearing first matters because the same menu items are reused
        /// for every node.
        /// </summary>
        public void SetDecimalCheck()
        {
            this.tmDecimalPoint0.Checked = false;
            this.tmDecimalPoint1.Checked = false;
            this.tmDecimalPoint2.Checked = false;
            this.tmDecimalPoint3.Checked = false;
            this.tmDecimalPoint4.Checked = false;

            int decimalpos = IVIZZARD2D.GetDecimalPoint(this.vizzard);
            if (decimalpos == 0) this.tmDecimalPoint0.Checked = true;
            else if (decimalpos == 1) this.tmDecimalPoint1.Checked = true;
            else if (decimalpos == 2) this.tmDecimalPoint2.Checked = true;
            else if (decimalpos == 3) this.tmDecimalPoint3.Checked = true;
            else if (decimalpos == 4) this.tmDecimalPoint4.Checked = true;
        }

        /// <summary>
        /// Same as the parameterless overload, but reads the digit count of one entry by Idx. The
        /// Opening handler calls it so the submenu shows that entry's setting.
        /// </summary>
        public void SetDecimalCheck(int idx)
        {
            this.tmDecimalPoint0.Checked = false;
            this.tmDecimalPoint1.Checked = false;
            this.tmDecimalPoint2.Checked = false;
            this.tmDecimalPoint3.Checked = false;
            this.tmDecimalPoint4.Checked = false;

            int decimalpos = IVIZZARD2D.GetDecimalPoint(this.vizzard, idx);
            if (decimalpos == 0) this.tmDecimalPoint0.Checked = true;
            else if (decimalpos == 1) this.tmDecimalPoint1.Checked = true;
            else if (decimalpos == 2) this.tmDecimalPoint2.Checked = true;
            else if (decimalpos == 3) this.tmDecimalPoint3.Checked = true;
            else if (decimalpos == 4) this.tmDecimalPoint4.Checked = true;
        }

        /// <summary>
        /// Maps the set-wide unit number to a menu item: 0 none, 1 mm, 2 cm, 3 m, 4 inch, 5 feet.
        /// Any other number leaves every unit unchecked. This order matches the submenu's item
        /// order in InitializeComponent.
        /// </summary>
        public void SetUnitCheck()
        {
            this.tmMeasureUnitNone.Checked = false;
            this.tmMeasureUnitMM.Checked = false;
            this.tmMeasureUnitCM.Checked = false;
            this.tmMeasureUnitM.Checked = false;
            this.tmMeasureUnitINCH.Checked = false;
            this.tmMeasureUnitFEET.Checked = false;

            int unit = IVIZZARD2D.GetMeasureUnit(this.vizzard);
            if (unit == 0) this.tmMeasureUnitNone.Checked = true;
            else if (unit == 1) this.tmMeasureUnitMM.Checked = true;
            else if (unit == 2) this.tmMeasureUnitCM.Checked = true;
            else if (unit == 3) this.tmMeasureUnitM.Checked = true;
            else if (unit == 4) this.tmMeasureUnitINCH.Checked = true;
            else if (unit == 5) this.tmMeasureUnitFEET.Checked = true;
        }

        /// <summary>
        /// Per-entry variant that reads GetMeasureItemUnit for one Idx. The Opening handler calls
        /// this one for measurement entries.
        /// </summary>
        public void SetUnitCheck(int idx)
        {
            this.tmMeasureUnitNone.Checked = false;
            this.tmMeasureUnitMM.Checked = false;
            this.tmMeasureUnitCM.Checked = false;
            this.tmMeasureUnitM.Checked = false;
            this.tmMeasureUnitINCH.Checked = false;
            this.tmMeasureUnitFEET.Checked = false;

            int unit = IVIZZARD2D.GetMeasureItemUnit(this.vizzard, idx);
            if (unit == 0) this.tmMeasureUnitNone.Checked = true;
            else if (unit == 1) this.tmMeasureUnitMM.Checked = true;
            else if (unit == 2) this.tmMeasureUnitCM.Checked = true;
            else if (unit == 3) this.tmMeasureUnitM.Checked = true;
            else if (unit == 4) this.tmMeasureUnitINCH.Checked = true;
            else if (unit == 5) this.tmMeasureUnitFEET.Checked = true;
        }

        /// <summary>
        /// Checks the item whose number equals the set-wide width from GetMeasureLineWidth. A width
        /// of 0 is matched explicitly and, like any width above 10, leaves all ten items unchecked.
        /// Example: a width of 4 checks only tmMeasureLineWidth4.
        /// </summary>
        public void SetMeasureLineWidth()
        {
            this.tmMeasureLineWidth1.Checked = false;
            this.tmMeasureLineWidth2.Checked = false;
            this.tmMeasureLineWidth3.Checked = false;
            this.tmMeasureLineWidth4.Checked = false;
            this.tmMeasureLineWidth5.Checked = false;
            this.tmMeasureLineWidth6.Checked = false;
            this.tmMeasureLineWidth7.Checked = false;
            this.tmMeasureLineWidth8.Checked = false;
            this.tmMeasureLineWidth9.Checked = false;
            this.tmMeasureLineWidth10.Checked = false;

            int width = IVIZZARD2D.GetMeasureLineWidth(this.vizzard);
            if (width == 0) { }
            else if (width == 1) this.tmMeasureLineWidth1.Checked = true;
            else if (width == 2) this.tmMeasureLineWidth2.Checked = true;
            else if (width == 3) this.tmMeasureLineWidth3.Checked = true;
            else if (width == 4) this.tmMeasureLineWidth4.Checked = true;
            else if (width == 5) this.tmMeasureLineWidth5.Checked = true;
            else if (width == 6) this.tmMeasureLineWidth6.Checked = true;
            else if (width == 7) this.tmMeasureLineWidth7.Checked = true;
            else if (width == 8) this.tmMeasureLineWidth8.Checked = true;
            else if (width == 9) this.tmMeasureLineWidth9.Checked = true;
            else if (width == 10) this.tmMeasureLineWidth10.Checked = true;
        }

        /// <summary>
        /// Per-entry variant that reads GetMeasureItemLineWidth for one Idx, with the same 1 to 10
        /// mapping.
        /// </summary>
        public void SetMeasureLineWidth(int idx)
        {
            this.tmMeasureLineWidth1.Checked = false;
            this.tmMeasureLineWidth2.Checked = false;
            this.tmMeasureLineWidth3.Checked = false;
            this.tmMeasureLineWidth4.Checked = false;
            this.tmMeasureLineWidth5.Checked = false;
            this.tmMeasureLineWidth6.Checked = false;
            this.tmMeasureLineWidth7.Checked = false;
            this.tmMeasureLineWidth8.Checked = false;
            this.tmMeasureLineWidth9.Checked = false;
            this.tmMeasureLineWidth10.Checked = false;

            int width = IVIZZARD2D.GetMeasureItemLineWidth(this.vizzard, idx);
            if (width == 0) { }
            else if (width == 1) this.tmMeasureLineWidth1.Checked = true;
            else if (width == 2) this.tmMeasureLineWidth2.Checked = true;
            else if (width == 3) this.tmMeasureLineWidth3.Checked = true;
            else if (width == 4) this.tmMeasureLineWidth4.Checked = true;
            else if (width == 5) this.tmMeasureLineWidth5.Checked = true;
            else if (width == 6) this.tmMeasureLineWidth6.Checked = true;
            else if (width == 7) this.tmMeasureLineWidth7.Checked = true;
            else if (width == 8) this.tmMeasureLineWidth8.Checked = true;
            else if (width == 9) this.tmMeasureLineWidth9.Checked = true;
            else if (width == 10) this.tmMeasureLineWidth10.Checked = true;
        }

        /// <summary>
        /// Same pattern for the draw line width submenu, read from GetMeasureDrawLineWidth: 1 to 10
        /// check the matching item, while 0 or anything above 10 checks none.
        /// </summary>
        public void SetMeasureDrawLineWidth()
        {
            this.tmMeasureDrawLineWidth1.Checked = false;
            this.tmMeasureDrawLineWidth2.Checked = false;
            this.tmMeasureDrawLineWidth3.Checked = false;
            this.tmMeasureDrawLineWidth4.Checked = false;
            this.tmMeasureDrawLineWidth5.Checked = false;
            this.tmMeasureDrawLineWidth6.Checked = false;
            this.tmMeasureDrawLineWidth7.Checked = false;
            this.tmMeasureDrawLineWidth8.Checked = false;
            this.tmMeasureDrawLineWidth9.Checked = false;
            this.tmMeasureDrawLineWidth10.Checked = false;

            int width = IVIZZARD2D.GetMeasureDrawLineWidth(this.vizzard);
            if (width == 0) { }
            else if (width == 1) this.tmMeasureDrawLineWidth1.Checked = true;
            else if (width == 2) this.tmMeasureDrawLineWidth2.Checked = true;
            else if (width == 3) this.tmMeasureDrawLineWidth3.Checked = true;
            else if (width == 4) this.tmMeasureDrawLineWidth4.Checked = true;
            else if (width == 5) this.tmMeasureDrawLineWidth5.Checked = true;
            else if (width == 6) this.tmMeasureDrawLineWidth6.Checked = true;
            else if (width == 7) this.tmMeasureDrawLineWidth7.Checked = true;
            else if (width == 8) this.tmMeasureDrawLineWidth8.Checked = true;
            else if (width == 9) this.tmMeasureDrawLineWidth9.Checked = true;
            else if (width == 10) this.tmMeasureDrawLineWidth10.Checked = true;
        }

        /// <summary>
        /// Per-entry variant that reads GetMeasureDrawLineItemWidth for one Idx. The Opening
        /// handler calls it for note entries.
        /// </summary>
        public void SetMeasureDrawLineWidth(int idx)
        {
            this.tmMeasureDrawLineWidth1.Checked = false;
            this.tmMeasureDrawLineWidth2.Checked = false;
            this.tmMeasureDrawLineWidth3.Checked = false;
            this.tmMeasureDrawLineWidth4.Checked = false;
            this.tmMeasureDrawLineWidth5.Checked = false;
            this.tmMeasureDrawLineWidth6.Checked = false;
            this.tmMeasureDrawLineWidth7.Checked = false;
            this.tmMeasureDrawLineWidth8.Checked = false;
            this.tmMeasureDrawLineWidth9.Checked = false;
            this.tmMeasureDrawLineWidth10.Checked = false;

            int width = IVIZZARD2D.GetMeasureDrawLineItemWidth(this.vizzard, idx);
            if (width == 0) { }
            else if (width == 1) this.tmMeasureDrawLineWidth1.Checked = true;
            else if (width == 2) this.tmMeasureDrawLineWidth2.Checked = true;
            else if (width == 3) this.tmMeasureDrawLineWidth3.Checked = true;
            else if (width == 4) this.tmMeasureDrawLineWidth4.Checked = true;
            else if (width == 5) this.tmMeasureDrawLineWidth5.Checked = true;
            else if (width == 6) this.tmMeasureDrawLineWidth6.Checked = true;
            else if (width == 7) this.tmMeasureDrawLineWidth7.Checked = true;
            else if (width == 8) this.tmMeasureDrawLineWidth8.Checked = true;
            else if (width == 9) this.tmMeasureDrawLineWidth9.Checked = true;
            else if (width == 10) this.tmMeasureDrawLineWidth10.Checked = true;
        }

        /// <summary>
        /// Each unit handler sends one CAD2D_UNIT_KIND value. On the measurement root it goes
        /// through SetMeasureUnit with two extra flags; otherwise it goes through
        /// SetMeasureItemUnit for the selected entry's Idx. The six handlers differ only in the
        /// enum member, so a new unit needs a handler, a menu item and a case in both SetUnitCheck
        /// overloads.
        /// </summary>
        private void tmMeasureUnitNone_Click(object sender, EventArgs e)
        {
            if (selectedNode == MeasurementNode)
                IVIZZARD2D.SetMeasureUnit(this.vizzard, Interface.CAD2D_UNIT_KIND.CUK_NONE, true, false);
            else
            {
                PeldaNo.Review2DVO review = GetReview(selectedNode);
                IVIZZARD2D.SetMeasureItemUnit(this.vizzard, review.Idx, Interface.CAD2D_UNIT_KIND.CUK_NONE, true);
            }
        }

        private void tmMeasureUnitMM_Click(object sender, EventArgs e)
        {
            if (selectedNode == MeasurementNode)
                IVIZZARD2D.SetMeasureUnit(this.vizzard, Interface.CAD2D_UNIT_KIND.CUK_MM, true, false);
            else
            {
                PeldaNo.Review2DVO review = GetReview(selectedNode);
                IVIZZARD2D.SetMeasureItemUnit(this.vizzard, review.Idx, Interface.CAD2D_UNIT_KIND.CUK_MM, true);
            }
        }

        private void tmMeasureUnitCM_Click(object sender, EventArgs e)
        {
            if (selectedNode == MeasurementNode)
                IVIZZARD2D.SetMeasureUnit(this.vizzard, Interface.CAD2D_UNIT_KIND.CUK_CM, true, false);
            else
            {
                PeldaNo.Review2DVO review = GetReview(selectedNode);
                IVIZZARD2D.SetMeasureItemUnit(this.vizzard, review.Idx, Interface.CAD2D_UNIT_KIND.CUK_CM, true);
            }
        }

        private void tmMeasureUnitM_Click(object sender, EventArgs e)
        {
            if (selectedNode == MeasurementNode)
                IVIZZARD2D.SetMeasureUnit(this.vizzard, Interface.CAD2D_UNIT_KIND.CUK_M, true, false);
            else
            {
                PeldaNo.Review2DVO review = GetReview(selectedNode);
                IVIZZARD2D.SetMeasureItemUnit(this.vizzard, review.Idx, Interface.CAD2D_UNIT_KIND.CUK_M, true);
            }
        }

        private void tmMeasureUnitINCH_Click(object sender, EventArgs e)
        {
            if (selectedNode == MeasurementNode)
                IVIZZARD2D.SetMeasureUnit(this.vizzard, Interface.CAD2D_UNIT_KIND.CUK_INCH, true, false);
            else
            {
                PeldaNo.Review2DVO review = GetReview(selectedNode);
                IVIZZARD2D.SetMeasureItemUnit(this.vizzard, review.Idx, Interface.CAD2D_UNIT_KIND.CUK_INCH, true);
            }
        }

        private void tmMeasureUnitFEET_Click(object sender, EventArgs e)
        {
            if (selectedNode == MeasurementNode)
                IVIZZARD2D.SetMeasureUnit(this.vizzard, Interface.CAD2D_UNIT_KIND.CUK_FEET, true, false);
            else
            {
                PeldaNo.Review2DVO review = GetReview(selectedNode);
                IVIZZARD2D.SetMeasureItemUnit(this.vizzard, review.Idx, Interface.CAD2D_UNIT_KIND.CUK_FEET, true);
            }
        }

        /// <summary>
        /// Returns when no node was hit; otherwise it passes the entry's Idx to MoveToMeasurePos.
        /// The menu shows this item only on entry nodes, so the tag holds an entry.
        /// </summary>
        private void tmMoveReview_Click(object sender, EventArgs e)
        {
            if (selectedNode == null) 
                return;

            PeldaNo.Review2DVO review = GetReview(selectedNode);
            IVIZZARD2D.MoveToMeasurePos(this.vizzard, review.Idx);
        }

        /// <summary>
        /// Each width handler passes a fixed width equal to its item number, 1 to 10. It goes to
        /// SetMeasureLineWidth for the whole set when the measurement root is selected, and
        /// otherwise to SetMeasureItemLineWidth for one entry.
        /// </summary>
        private void tmMeasureLineWidth1_Click(object sender, EventArgs e)
        {
            if (selectedNode == MeasurementNode)
                IVIZZARD2D.SetMeasureLineWidth(this.vizzard, 1);
            else
            {
                PeldaNo.Review2DVO review = GetReview(selectedNode);
                IVIZZARD2D.SetMeasureItemLineWidth(this.vizzard, review.Idx, 1);
            }
        }

        private void tmMeasureLineWidth2_Click(object sender, EventArgs e)
        {
            if (selectedNode == MeasurementNode)
                IVIZZARD2D.SetMeasureLineWidth(this.vizzard, 2);
            else
            {
                PeldaNo.Review2DVO review = GetReview(selectedNode);
                IVIZZARD2D.SetMeasureItemLineWidth(this.vizzard, review.Idx, 2);
            }
        }

        private void tmMeasureLineWidth3_Click(object sender, EventArgs e)
        {
            if (selectedNode == MeasurementNode)
                IVIZZARD2D.SetMeasureLineWidth(this.vizzard, 3);
            else
            {
                PeldaNo.Review2DVO review = GetReview(selectedNode);
                IVIZZARD2D.SetMeasureItemLineWidth(this.vizzard, review.Idx, 3);
            }
        }

        private void tmMeasureLineWidth4_Click(object sender, EventArgs e)
        {
            if (selectedNode == MeasurementNode)
                IVIZZARD2D.SetMeasureLineWidth(this.vizzard, 4);
            else
            {
                PeldaNo.Review2DVO review = GetReview(selectedNode);
                IVIZZARD2D.SetMeasureItemLineWidth(this.vizzard, review.Idx, 4);
            }
        }

        private void tmMeasureLineWidth5_Click(object sender, EventArgs e)
        {
            if (selectedNode == MeasurementNode)
                IVIZZARD2D.SetMeasureLineWidth(this.vizzard, 5);
            else
            {
                PeldaNo.Review2DVO review = GetReview(selectedNode);
                IVIZZARD2D.SetMeasureItemLineWidth(this.vizzard, review.Idx, 5);
            }
        }

        private void tmMeasureLineWidth6_Click(object sender, EventArgs e)
        {
            if (selectedNode == MeasurementNode)
                IVIZZARD2D.SetMeasureLineWidth(this.vizzard, 6);
            else
            {
                PeldaNo.Review2DVO review = GetReview(selectedNode);
                IVIZZARD2D.SetMeasureItemLineWidth(this.vizzard, review.Idx, 6);
            }
        }

        private void tmMeasureLineWidth7_Click(object sender, EventArgs e)
        {
            if (selectedNode == MeasurementNode)
                IVIZZARD2D.SetMeasureLineWidth(this.vizzard, 7);
            else
            {
                PeldaNo.Review2DVO review = GetReview(selectedNode);
                IVIZZARD2D.SetMeasureItemLineWidth(this.vizzard, review.Idx, 7);
            }
        }

        private void tmMeasureLineWidth8_Click(object sender, EventArgs e)
        {
            if (selectedNode == MeasurementNode)
                IVIZZARD2D.SetMeasureLineWidth(this.vizzard, 8);
            else
            {
                PeldaNo.Review2DVO review = GetReview(selectedNode);
                IVIZZARD2D.SetMeasureItemLineWidth(this.vizzard, review.Idx, 8);
            }
        }

        private void tmMeasureLineWidth9_Click(object sender, EventArgs e)
        {
            if (selectedNode == MeasurementNode)
                IVIZZARD2D.SetMeasureLineWidth(this.vizzard, 9);
            else
            {
                PeldaNo.Review2DVO review = GetReview(selectedNode);
                IVIZZARD2D.SetMeasureItemLineWidth(this.vizzard, review.Idx, 9);
            }
        }

        /// <summary>
        /// Width 10 is the largest value that the SetMeasureLineWidth overloads map back to a
        /// checked item.
        /// </summary>
        private void tmMeasureLineWidth10_Click(object sender, EventArgs e)
        {
            if (selectedNode == MeasurementNode)
                IVIZZARD2D.SetMeasureLineWidth(this.vizzard, 10);
            else
            {
                PeldaNo.Review2DVO review = GetReview(selectedNode);
                IVIZZARD2D.SetMeasureItemLineWidth(this.vizzard, review.Idx, 10);
            }
        }

        /// <summary>
        /// Unlike the measurement width handlers, these have no whole-set branch: each always reads
        /// the selected node's entry and sends its fixed width to SetMeasureDrawLineItemWidth.
        /// Opening shows this submenu only on note entries other than MK_VISUAL_NOTE, so
        /// selectedNode is such an entry when these handlers run.
        /// </summary>
        private void tmMeasureDrawLineWidth1_Click(object sender, EventArgs e)
        {
            PeldaNo.Review2DVO review = GetReview(selectedNode);
            IVIZZARD2D.SetMeasureDrawLineItemWidth(this.vizzard, review.Idx, 1);
        }

        private void tmMeasureDrawLineWidth2_Click(object sender, EventArgs e)
        {
            PeldaNo.Review2DVO review = GetReview(selectedNode);
            IVIZZARD2D.SetMeasureDrawLineItemWidth(this.vizzard, review.Idx, 2);
        }

        private void tmMeasureDrawLineWidth3_Click(object sender, EventArgs e)
        {
            PeldaNo.Review2DVO review = GetReview(selectedNode);
            IVIZZARD2D.SetMeasureDrawLineItemWidth(this.vizzard, review.Idx, 3);
        }

        private void tmMeasureDrawLineWidth4_Click(object sender, EventArgs e)
        {
            PeldaNo.Review2DVO review = GetReview(selectedNode);
            IVIZZARD2D.SetMeasureDrawLineItemWidth(this.vizzard, review.Idx, 4);
        }

        private void tmMeasureDrawLineWidth5_Click(object sender, EventArgs e)
        {
            PeldaNo.Review2DVO review = GetReview(selectedNode);
            IVIZZARD2D.SetMeasureDrawLineItemWidth(this.vizzard, review.Idx, 5);
        }

        private void tmMeasureDrawLineWidth6_Click(object sender, EventArgs e)
        {
            PeldaNo.Review2DVO review = GetReview(selectedNode);
            IVIZZARD2D.SetMeasureDrawLineItemWidth(this.vizzard, review.Idx, 6);
        }

        private void tmMeasureDrawLineWidth7_Click(object sender, EventArgs e)
        {
            PeldaNo.Review2DVO review = GetReview(selectedNode);
            IVIZZARD2D.SetMeasureDrawLineItemWidth(this.vizzard, review.Idx, 7);
        }

        private void tmMeasureDrawLineWidth8_Click(object sender, EventArgs e)
        {
            PeldaNo.Review2DVO review = GetReview(selectedNode);
            IVIZZARD2D.SetMeasureDrawLineItemWidth(this.vizzard, review.Idx, 8);
        }

        private void tmMeasureDrawLineWidth9_Click(object sender, EventArgs e)
        {
            PeldaNo.Review2DVO review = GetReview(selectedNode);
            IVIZZARD2D.SetMeasureDrawLineItemWidth(this.vizzard, review.Idx, 9);
        }

        private void tmMeasureDrawLineWidth10_Click(object sender, EventArgs e)
        {
            PeldaNo.Review2DVO review = GetReview(selectedNode);
            IVIZZARD2D.SetMeasureDrawLineItemWidth(this.vizzard, review.Idx, 10);
        }

        /// <summary>
        /// Container that InitializeComponent passes to the context menu and the image collection
        /// when it builds them, so disposing it in Dispose also disposes those two.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Disposes the container only when called with disposing true, then lets the base class
        /// release the tree and the other child controls it holds.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the tree, the context menu with its submenus and the image collection, and wires
        /// every Click, Opening and AfterCheckNode handler. The tree is tied to the menu through
        /// ContextMenuStrip and to the images through SelectImageList. Images are inserted at fixed
        /// positions 0 to 24, and keys are also set at 25 and 26. The numbers in Init_TreeList and
        /// NewNode refer to these positions, so reordering them changes the icons shown.
        /// SetLanguage overwrites the captions set here when it runs.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Review2DControl));
            this.treeListView = new DevExpress.XtraTreeList.TreeList();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tmAllShowHide = new System.Windows.Forms.ToolStripMenuItem();
            this.tmShowHide = new System.Windows.Forms.ToolStripMenuItem();
            this.tmAllDelete = new System.Windows.Forms.ToolStripMenuItem();
            this.tmDelete = new System.Windows.Forms.ToolStripMenuItem();
            this.tmProperty = new System.Windows.Forms.ToolStripMenuItem();
            this.tmScale = new System.Windows.Forms.ToolStripMenuItem();
            this.tmDecimalPoint = new System.Windows.Forms.ToolStripMenuItem();
            this.tmDecimalPoint0 = new System.Windows.Forms.ToolStripMenuItem();
            this.tmDecimalPoint1 = new System.Windows.Forms.ToolStripMenuItem();
            this.tmDecimalPoint2 = new System.Windows.Forms.ToolStripMenuItem();
            this.tmDecimalPoint3 = new System.Windows.Forms.ToolStripMenuItem();
            this.tmDecimalPoint4 = new System.Windows.Forms.ToolStripMenuItem();
            this.tmMeasureUnit = new System.Windows.Forms.ToolStripMenuItem();
            this.tmMeasureUnitNone = new System.Windows.Forms.ToolStripMenuItem();
            this.tmMeasureUnitMM = new System.Windows.Forms.ToolStripMenuItem();
            this.tmMeasureUnitCM = new System.Windows.Forms.ToolStripMenuItem();
            this.tmMeasureUnitM = new System.Windows.Forms.ToolStripMenuItem();
            this.tmMeasureUnitINCH = new System.Windows.Forms.ToolStripMenuItem();
            this.tmMeasureUnitFEET = new System.Windows.Forms.ToolStripMenuItem();
            this.tmMeasureLineWidth = new System.Windows.Forms.ToolStripMenuItem();
            this.tmMeasureLineWidth1 = new System.Windows.Forms.ToolStripMenuItem();
            this.tmMeasureLineWidth2 = new System.Windows.Forms.ToolStripMenuItem();
            this.tmMeasureLineWidth3 = new System.Windows.Forms.ToolStripMenuItem();
            this.tmMeasureLineWidth4 = new System.Windows.Forms.ToolStripMenuItem();
            this.tmMeasureLineWidth5 = new System.Windows.Forms.ToolStripMenuItem();
            this.tmMeasureLineWidth6 = new System.Windows.Forms.ToolStripMenuItem();
            this.tmMeasureLineWidth7 = new System.Windows.Forms.ToolStripMenuItem();
            this.tmMeasureLineWidth8 = new System.Windows.Forms.ToolStripMenuItem();
            this.tmMeasureLineWidth9 = new System.Windows.Forms.ToolStripMenuItem();
            this.tmMeasureLineWidth10 = new System.Windows.Forms.ToolStripMenuItem();
            this.tmMeasureDrawLineWidth = new System.Windows.Forms.ToolStripMenuItem();
            this.tmMeasureDrawLineWidth1 = new System.Windows.Forms.ToolStripMenuItem();
            this.tmMeasureDrawLineWidth2 = new System.Windows.Forms.ToolStripMenuItem();
            this.tmMeasureDrawLineWidth3 = new System.Windows.Forms.ToolStripMenuItem();
            this.tmMeasureDrawLineWidth4 = new System.Windows.Forms.ToolStripMenuItem();
            this.tmMeasureDrawLineWidth5 = new System.Windows.Forms.ToolStripMenuItem();
            this.tmMeasureDrawLineWidth6 = new System.Windows.Forms.ToolStripMenuItem();
            this.tmMeasureDrawLineWidth7 = new System.Windows.Forms.ToolStripMenuItem();
            this.tmMeasureDrawLineWidth8 = new System.Windows.Forms.ToolStripMenuItem();
            this.tmMeasureDrawLineWidth9 = new System.Windows.Forms.ToolStripMenuItem();
            this.tmMeasureDrawLineWidth10 = new System.Windows.Forms.ToolStripMenuItem();
            this.tmMoveReview = new System.Windows.Forms.ToolStripMenuItem();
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
            this.treeListView.OptionsView.ShowCheckBoxes = true;
            this.treeListView.OptionsView.ShowColumns = false;
            this.treeListView.OptionsView.ShowIndicator = false;
            this.treeListView.OptionsView.ShowVertLines = false;
            this.treeListView.PreviewFieldName = "ID";
            this.treeListView.SelectImageList = this.imageCollection1;
            this.treeListView.Size = new System.Drawing.Size(512, 736);
            this.treeListView.TabIndex = 2;
            this.treeListView.AfterCheckNode += new DevExpress.XtraTreeList.NodeEventHandler(this.treeListView_AfterCheckNode);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tmAllShowHide,
            this.tmShowHide,
            this.tmAllDelete,
            this.tmDelete,
            this.tmProperty,
            this.tmScale,
            this.tmDecimalPoint,
            this.tmMeasureUnit,
            this.tmMeasureLineWidth,
            this.tmMeasureDrawLineWidth,
            this.tmMoveReview});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(183, 246);
            this.contextMenuStrip1.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuStrip1_Opening);
            // 
            // tmAllShowHide
            // 
            this.tmAllShowHide.Name = "tmAllShowHide";
            this.tmAllShowHide.Size = new System.Drawing.Size(182, 22);
            this.tmAllShowHide.Text = "모두 보이기/숨기기";
            this.tmAllShowHide.Click += new System.EventHandler(this.tmAllShowHide_Click);
            // 
            // tmShowHide
            // 
            this.tmShowHide.Name = "tmShowHide";
            this.tmShowHide.Size = new System.Drawing.Size(182, 22);
            this.tmShowHide.Text = "보이기/숨기기";
            this.tmShowHide.Click += new System.EventHandler(this.tmShowHide_Click);
            // 
            // tmAllDelete
            // 
            this.tmAllDelete.Name = "tmAllDelete";
            this.tmAllDelete.Size = new System.Drawing.Size(182, 22);
            this.tmAllDelete.Text = "모두 삭제";
            this.tmAllDelete.Click += new System.EventHandler(this.tmAllDelete_Click);
            // 
            // tmDelete
            // 
            this.tmDelete.Image = ((System.Drawing.Image)(resources.GetObject("tmDelete.Image")));
            this.tmDelete.Name = "tmDelete";
            this.tmDelete.Size = new System.Drawing.Size(182, 22);
            this.tmDelete.Text = "삭제";
            this.tmDelete.Click += new System.EventHandler(this.tmDelete_Click);
            // 
            // tmProperty
            // 
            this.tmProperty.Name = "tmProperty";
            this.tmProperty.Size = new System.Drawing.Size(182, 22);
            this.tmProperty.Text = "속성";
            this.tmProperty.Click += new System.EventHandler(this.tmProperty_Click);
            // 
            // tmScale
            // 
            this.tmScale.Name = "tmScale";
            this.tmScale.Size = new System.Drawing.Size(182, 22);
            this.tmScale.Text = "도면 스케일";
            this.tmScale.Click += new System.EventHandler(this.tmScale_Click);
            // 
            // tmDecimalPoint
            // 
            this.tmDecimalPoint.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tmDecimalPoint0,
            this.tmDecimalPoint1,
            this.tmDecimalPoint2,
            this.tmDecimalPoint3,
            this.tmDecimalPoint4});
            this.tmDecimalPoint.Name = "tmDecimalPoint";
            this.tmDecimalPoint.Size = new System.Drawing.Size(182, 22);
            this.tmDecimalPoint.Text = "소수자릿수";
            this.tmDecimalPoint.Click += new System.EventHandler(this.tmDecimalPoint_Click);
            // 
            // tmDecimalPoint0
            // 
            this.tmDecimalPoint0.Name = "tmDecimalPoint0";
            this.tmDecimalPoint0.Size = new System.Drawing.Size(81, 22);
            this.tmDecimalPoint0.Text = "0";
            this.tmDecimalPoint0.Click += new System.EventHandler(this.tmDecimalPoint0_Click);
            // 
            // tmDecimalPoint1
            // 
            this.tmDecimalPoint1.Name = "tmDecimalPoint1";
            this.tmDecimalPoint1.Size = new System.Drawing.Size(81, 22);
            this.tmDecimalPoint1.Text = "1";
            this.tmDecimalPoint1.Click += new System.EventHandler(this.tmDecimalPoint1_Click);
            // 
            // tmDecimalPoint2
            // 
            this.tmDecimalPoint2.Name = "tmDecimalPoint2";
            this.tmDecimalPoint2.Size = new System.Drawing.Size(81, 22);
            this.tmDecimalPoint2.Text = "2";
            this.tmDecimalPoint2.Click += new System.EventHandler(this.tmDecimalPoint2_Click);
            // 
            // tmDecimalPoint3
            // 
            this.tmDecimalPoint3.Name = "tmDecimalPoint3";
            this.tmDecimalPoint3.Size = new System.Drawing.Size(81, 22);
            this.tmDecimalPoint3.Text = "3";
            this.tmDecimalPoint3.Click += new System.EventHandler(this.tmDecimalPoint3_Click);
            // 
            // tmDecimalPoint4
            // 
            this.tmDecimalPoint4.Name = "tmDecimalPoint4";
            this.tmDecimalPoint4.Size = new System.Drawing.Size(81, 22);
            this.tmDecimalPoint4.Text = "4";
            this.tmDecimalPoint4.Click += new System.EventHandler(this.tmDecimalPoint4_Click);
            // 
            // tmMeasureUnit
            // 
            this.tmMeasureUnit.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tmMeasureUnitNone,
            this.tmMeasureUnitMM,
            this.tmMeasureUnitCM,
            this.tmMeasureUnitM,
            this.tmMeasureUnitINCH,
            this.tmMeasureUnitFEET});
            this.tmMeasureUnit.Name = "tmMeasureUnit";
            this.tmMeasureUnit.Size = new System.Drawing.Size(182, 22);
            this.tmMeasureUnit.Text = "측정단위";
            // 
            // tmMeasureUnitNone
            // 
            this.tmMeasureUnitNone.Name = "tmMeasureUnitNone";
            this.tmMeasureUnitNone.Size = new System.Drawing.Size(152, 22);
            this.tmMeasureUnitNone.Text = "NONE";
            this.tmMeasureUnitNone.Click += new System.EventHandler(this.tmMeasureUnitNone_Click);
            // 
            // tmMeasureUnitMM
            // 
            this.tmMeasureUnitMM.Name = "tmMeasureUnitMM";
            this.tmMeasureUnitMM.Size = new System.Drawing.Size(152, 22);
            this.tmMeasureUnitMM.Text = "밀리미터(mm)";
            this.tmMeasureUnitMM.Click += new System.EventHandler(this.tmMeasureUnitMM_Click);
            // 
            // tmMeasureUnitCM
            // 
            this.tmMeasureUnitCM.Name = "tmMeasureUnitCM";
            this.tmMeasureUnitCM.Size = new System.Drawing.Size(152, 22);
            this.tmMeasureUnitCM.Text = "센치미터(cm)";
            this.tmMeasureUnitCM.Click += new System.EventHandler(this.tmMeasureUnitCM_Click);
            // 
            // tmMeasureUnitM
            // 
            this.tmMeasureUnitM.Name = "tmMeasureUnitM";
            this.tmMeasureUnitM.Size = new System.Drawing.Size(152, 22);
            this.tmMeasureUnitM.Text = "미터(m)";
            this.tmMeasureUnitM.Click += new System.EventHandler(this.tmMeasureUnitM_Click);
            // 
            // tmMeasureUnitINCH
            // 
            this.tmMeasureUnitINCH.Name = "tmMeasureUnitINCH";
            this.tmMeasureUnitINCH.Size = new System.Drawing.Size(152, 22);
            this.tmMeasureUnitINCH.Text = "인치(inch)";
            this.tmMeasureUnitINCH.Click += new System.EventHandler(this.tmMeasureUnitINCH_Click);
            // 
            // tmMeasureUnitFEET
            // 
            this.tmMeasureUnitFEET.Name = "tmMeasureUnitFEET";
            this.tmMeasureUnitFEET.Size = new System.Drawing.Size(152, 22);
            this.tmMeasureUnitFEET.Text = "피트(ft)";
            this.tmMeasureUnitFEET.Click += new System.EventHandler(this.tmMeasureUnitFEET_Click);
            // 
            // tmMeasureLineWidth
            // 
            this.tmMeasureLineWidth.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tmMeasureLineWidth1,
            this.tmMeasureLineWidth2,
            this.tmMeasureLineWidth3,
            this.tmMeasureLineWidth4,
            this.tmMeasureLineWidth5,
            this.tmMeasureLineWidth6,
            this.tmMeasureLineWidth7,
            this.tmMeasureLineWidth8,
            this.tmMeasureLineWidth9,
            this.tmMeasureLineWidth10});
            this.tmMeasureLineWidth.Name = "tmMeasureLineWidth";
            this.tmMeasureLineWidth.Size = new System.Drawing.Size(182, 22);
            this.tmMeasureLineWidth.Text = "선 두께 설정";
            // 
            // tmMeasureLineWidth1
            // 
            this.tmMeasureLineWidth1.Name = "tmMeasureLineWidth1";
            this.tmMeasureLineWidth1.Size = new System.Drawing.Size(88, 22);
            this.tmMeasureLineWidth1.Text = "1";
            this.tmMeasureLineWidth1.Click += new System.EventHandler(this.tmMeasureLineWidth1_Click);
            // 
            // tmMeasureLineWidth2
            // 
            this.tmMeasureLineWidth2.Name = "tmMeasureLineWidth2";
            this.tmMeasureLineWidth2.Size = new System.Drawing.Size(88, 22);
            this.tmMeasureLineWidth2.Text = "2";
            this.tmMeasureLineWidth2.Click += new System.EventHandler(this.tmMeasureLineWidth2_Click);
            // 
            // tmMeasureLineWidth3
            // 
            this.tmMeasureLineWidth3.Name = "tmMeasureLineWidth3";
            this.tmMeasureLineWidth3.Size = new System.Drawing.Size(88, 22);
            this.tmMeasureLineWidth3.Text = "3";
            this.tmMeasureLineWidth3.Click += new System.EventHandler(this.tmMeasureLineWidth3_Click);
            // 
            // tmMeasureLineWidth4
            // 
            this.tmMeasureLineWidth4.Name = "tmMeasureLineWidth4";
            this.tmMeasureLineWidth4.Size = new System.Drawing.Size(88, 22);
            this.tmMeasureLineWidth4.Text = "4";
            this.tmMeasureLineWidth4.Click += new System.EventHandler(this.tmMeasureLineWidth4_Click);
            // 
            // tmMeasureLineWidth5
            // 
            this.tmMeasureLineWidth5.Name = "tmMeasureLineWidth5";
            this.tmMeasureLineWidth5.Size = new System.Drawing.Size(88, 22);
            this.tmMeasureLineWidth5.Text = "5";
            this.tmMeasureLineWidth5.Click += new System.EventHandler(this.tmMeasureLineWidth5_Click);
            // 
            // tmMeasureLineWidth6
            // 
            this.tmMeasureLineWidth6.Name = "tmMeasureLineWidth6";
            this.tmMeasureLineWidth6.Size = new System.Drawing.Size(88, 22);
            this.tmMeasureLineWidth6.Text = "6";
            this.tmMeasureLineWidth6.Click += new System.EventHandler(this.tmMeasureLineWidth6_Click);
            // 
            // tmMeasureLineWidth7
            // 
            this.tmMeasureLineWidth7.Name = "tmMeasureLineWidth7";
            this.tmMeasureLineWidth7.Size = new System.Drawing.Size(88, 22);
            this.tmMeasureLineWidth7.Text = "7";
            this.tmMeasureLineWidth7.Click += new System.EventHandler(this.tmMeasureLineWidth7_Click);
            // 
            // tmMeasureLineWidth8
            // 
            this.tmMeasureLineWidth8.Name = "tmMeasureLineWidth8";
            this.tmMeasureLineWidth8.Size = new System.Drawing.Size(88, 22);
            this.tmMeasureLineWidth8.Text = "8";
            this.tmMeasureLineWidth8.Click += new System.EventHandler(this.tmMeasureLineWidth8_Click);
            // 
            // tmMeasureLineWidth9
            // 
            this.tmMeasureLineWidth9.Name = "tmMeasureLineWidth9";
            this.tmMeasureLineWidth9.Size = new System.Drawing.Size(88, 22);
            this.tmMeasureLineWidth9.Text = "9";
            this.tmMeasureLineWidth9.Click += new System.EventHandler(this.tmMeasureLineWidth9_Click);
            // 
            // tmMeasureLineWidth10
            // 
            this.tmMeasureLineWidth10.Name = "tmMeasureLineWidth10";
            this.tmMeasureLineWidth10.Size = new System.Drawing.Size(88, 22);
            this.tmMeasureLineWidth10.Text = "10";
            this.tmMeasureLineWidth10.Click += new System.EventHandler(this.tmMeasureLineWidth10_Click);
            // 
            // tmMeasureDrawLineWidth
            // 
            this.tmMeasureDrawLineWidth.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tmMeasureDrawLineWidth1,
            this.tmMeasureDrawLineWidth2,
            this.tmMeasureDrawLineWidth3,
            this.tmMeasureDrawLineWidth4,
            this.tmMeasureDrawLineWidth5,
            this.tmMeasureDrawLineWidth6,
            this.tmMeasureDrawLineWidth7,
            this.tmMeasureDrawLineWidth8,
            this.tmMeasureDrawLineWidth9,
            this.tmMeasureDrawLineWidth10});
            this.tmMeasureDrawLineWidth.Name = "tmMeasureDrawLineWidth";
            this.tmMeasureDrawLineWidth.Size = new System.Drawing.Size(182, 22);
            this.tmMeasureDrawLineWidth.Text = "그리기 선 두께 설정";
            // 
            // tmMeasureDrawLineWidth1
            // 
            this.tmMeasureDrawLineWidth1.Name = "tmMeasureDrawLineWidth1";
            this.tmMeasureDrawLineWidth1.Size = new System.Drawing.Size(152, 22);
            this.tmMeasureDrawLineWidth1.Text = "1";
            this.tmMeasureDrawLineWidth1.Click += new System.EventHandler(this.tmMeasureDrawLineWidth1_Click);
            // 
            // tmMeasureDrawLineWidth2
            // 
            this.tmMeasureDrawLineWidth2.Name = "tmMeasureDrawLineWidth2";
            this.tmMeasureDrawLineWidth2.Size = new System.Drawing.Size(152, 22);
            this.tmMeasureDrawLineWidth2.Text = "2";
            this.tmMeasureDrawLineWidth2.Click += new System.EventHandler(this.tmMeasureDrawLineWidth2_Click);
            // 
            // tmMeasureDrawLineWidth3
            // 
            this.tmMeasureDrawLineWidth3.Name = "tmMeasureDrawLineWidth3";
            this.tmMeasureDrawLineWidth3.Size = new System.Drawing.Size(152, 22);
            this.tmMeasureDrawLineWidth3.Text = "3";
            this.tmMeasureDrawLineWidth3.Click += new System.EventHandler(this.tmMeasureDrawLineWidth3_Click);
            // 
            // tmMeasureDrawLineWidth4
            // 
            this.tmMeasureDrawLineWidth4.Name = "tmMeasureDrawLineWidth4";
            this.tmMeasureDrawLineWidth4.Size = new System.Drawing.Size(152, 22);
            this.tmMeasureDrawLineWidth4.Text = "4";
            this.tmMeasureDrawLineWidth4.Click += new System.EventHandler(this.tmMeasureDrawLineWidth4_Click);
            // 
            // tmMeasureDrawLineWidth5
            // 
            this.tmMeasureDrawLineWidth5.Name = "tmMeasureDrawLineWidth5";
            this.tmMeasureDrawLineWidth5.Size = new System.Drawing.Size(152, 22);
            this.tmMeasureDrawLineWidth5.Text = "5";
            this.tmMeasureDrawLineWidth5.Click += new System.EventHandler(this.tmMeasureDrawLineWidth5_Click);
            // 
            // tmMeasureDrawLineWidth6
            // 
            this.tmMeasureDrawLineWidth6.Name = "tmMeasureDrawLineWidth6";
            this.tmMeasureDrawLineWidth6.Size = new System.Drawing.Size(152, 22);
            this.tmMeasureDrawLineWidth6.Text = "6";
            this.tmMeasureDrawLineWidth6.Click += new System.EventHandler(this.tmMeasureDrawLineWidth6_Click);
            // 
            // tmMeasureDrawLineWidth7
            // 
            this.tmMeasureDrawLineWidth7.Name = "tmMeasureDrawLineWidth7";
            this.tmMeasureDrawLineWidth7.Size = new System.Drawing.Size(152, 22);
            this.tmMeasureDrawLineWidth7.Text = "7";
            this.tmMeasureDrawLineWidth7.Click += new System.EventHandler(this.tmMeasureDrawLineWidth7_Click);
            // 
            // tmMeasureDrawLineWidth8
            // 
            this.tmMeasureDrawLineWidth8.Name = "tmMeasureDrawLineWidth8";
            this.tmMeasureDrawLineWidth8.Size = new System.Drawing.Size(152, 22);
            this.tmMeasureDrawLineWidth8.Text = "8";
            this.tmMeasureDrawLineWidth8.Click += new System.EventHandler(this.tmMeasureDrawLineWidth8_Click);
            // 
            // tmMeasureDrawLineWidth9
            // 
            this.tmMeasureDrawLineWidth9.Name = "tmMeasureDrawLineWidth9";
            this.tmMeasureDrawLineWidth9.Size = new System.Drawing.Size(152, 22);
            this.tmMeasureDrawLineWidth9.Text = "9";
            this.tmMeasureDrawLineWidth9.Click += new System.EventHandler(this.tmMeasureDrawLineWidth9_Click);
            // 
            // tmMeasureDrawLineWidth10
            // 
            this.tmMeasureDrawLineWidth10.Name = "tmMeasureDrawLineWidth10";
            this.tmMeasureDrawLineWidth10.Size = new System.Drawing.Size(152, 22);
            this.tmMeasureDrawLineWidth10.Text = "10";
            this.tmMeasureDrawLineWidth10.Click += new System.EventHandler(this.tmMeasureDrawLineWidth10_Click);
            // 
            // tmMoveReview
            // 
            this.tmMoveReview.Name = "tmMoveReview";
            this.tmMoveReview.Size = new System.Drawing.Size(182, 22);
            this.tmMoveReview.Text = "리뷰로 중심이동";
            this.tmMoveReview.Click += new System.EventHandler(this.tmMoveReview_Click);
            // 
            // imageCollection1
            // 
            this.imageCollection1.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollection1.ImageStream")));
            this.imageCollection1.InsertImage(Properties.Resources._2D노트_32, "_2D노트_32", typeof(Properties.Resources), 0);
            this.imageCollection1.Images.SetKeyName(0, "_2D노트_32");
            this.imageCollection1.InsertImage(Properties.Resources.IDB_2D_TOOLBAR_GENERAL_24_1, "IDB_2D_TOOLBAR_GENERAL_24_1", typeof(Properties.Resources), 1);
            this.imageCollection1.Images.SetKeyName(1, "IDB_2D_TOOLBAR_GENERAL_24_1");
            this.imageCollection1.InsertImage(Properties.Resources.IDB_2D_TOOLBAR_VISUALNOTE24, "IDB_2D_TOOLBAR_VISUALNOTE24", typeof(Properties.Resources), 2);
            this.imageCollection1.Images.SetKeyName(2, "IDB_2D_TOOLBAR_VISUALNOTE24");
            this.imageCollection1.InsertImage(Properties.Resources.직선_16, "직선_16", typeof(Properties.Resources), 3);
            this.imageCollection1.Images.SetKeyName(3, "직선_16");
            this.imageCollection1.InsertImage(Properties.Resources.사각형_16, "사각형_16", typeof(Properties.Resources), 4);
            this.imageCollection1.Images.SetKeyName(4, "사각형_16");
            this.imageCollection1.InsertImage(Properties.Resources.원_16, "원_16", typeof(Properties.Resources), 5);
            this.imageCollection1.Images.SetKeyName(5, "원_16");
            this.imageCollection1.InsertImage(Properties.Resources.IDB_2D_TOOLBAR_MEASURE_AXIS24, "IDB_2D_TOOLBAR_MEASURE_AXIS24", typeof(Properties.Resources), 6);
            this.imageCollection1.Images.SetKeyName(6, "IDB_2D_TOOLBAR_MEASURE_AXIS24");
            this.imageCollection1.InsertImage(Properties.Resources.IDB_2D_TOOLBAR_GENERAL_24_1, "IDB_2D_TOOLBAR_GENERAL_24_1", typeof(Properties.Resources), 7);
            this.imageCollection1.Images.SetKeyName(7, "IDB_2D_TOOLBAR_GENERAL_24_1");
            this.imageCollection1.InsertImage(Properties.Resources.IDB_2D_TOOLBAR_GENERAL_16_4, "IDB_2D_TOOLBAR_GENERAL_16_4", typeof(Properties.Resources), 8);
            this.imageCollection1.Images.SetKeyName(8, "IDB_2D_TOOLBAR_GENERAL_16_4");
            this.imageCollection1.InsertImage(Properties.Resources.IDB_2D_TOOLBAR_GENERAL_16_5, "IDB_2D_TOOLBAR_GENERAL_16_5", typeof(Properties.Resources), 9);
            this.imageCollection1.Images.SetKeyName(9, "IDB_2D_TOOLBAR_GENERAL_16_5");
            this.imageCollection1.InsertImage(Properties.Resources.IDB_2D_TOOLBAR_GENERAL_16_6, "IDB_2D_TOOLBAR_GENERAL_16_6", typeof(Properties.Resources), 10);
            this.imageCollection1.Images.SetKeyName(10, "IDB_2D_TOOLBAR_GENERAL_16_6");
            this.imageCollection1.InsertImage(Properties.Resources.지름측정_24, "지름측정_24", typeof(Properties.Resources), 11);
            this.imageCollection1.Images.SetKeyName(11, "지름측정_24");
            this.imageCollection1.InsertImage(Properties.Resources.반지름측정_24, "반지름측정_24", typeof(Properties.Resources), 12);
            this.imageCollection1.Images.SetKeyName(12, "반지름측정_24");
            this.imageCollection1.InsertImage(Properties.Resources.원주측정_16, "원주측정_16", typeof(Properties.Resources), 13);
            this.imageCollection1.Images.SetKeyName(13, "원주측정_16");
            this.imageCollection1.InsertImage(Properties.Resources.선길이_24, "선길이_24", typeof(Properties.Resources), 14);
            this.imageCollection1.Images.SetKeyName(14, "선길이_24");
            this.imageCollection1.InsertImage(Properties.Resources.연속된선길이_16, "연속된선길이_16", typeof(Properties.Resources), 15);
            this.imageCollection1.Images.SetKeyName(15, "연속된선길이_16");
            this.imageCollection1.InsertImage(Properties.Resources.IDB_2D_TOOLBAR_DISTANCE_16_2, "IDB_2D_TOOLBAR_DISTANCE_16_2", typeof(Properties.Resources), 16);
            this.imageCollection1.Images.SetKeyName(16, "IDB_2D_TOOLBAR_DISTANCE_16_2");
            this.imageCollection1.InsertImage(Properties.Resources.IDB_2D_TOOLBAR_DISTANCE_16_1, "IDB_2D_TOOLBAR_DISTANCE_16_1", typeof(Properties.Resources), 17);
            this.imageCollection1.Images.SetKeyName(17, "IDB_2D_TOOLBAR_DISTANCE_16_1");
            this.imageCollection1.InsertImage(Properties.Resources.IDB_2D_TOOLBAR_ANGLE_16_1, "IDB_2D_TOOLBAR_ANGLE_16_1", typeof(Properties.Resources), 18);
            this.imageCollection1.Images.SetKeyName(18, "IDB_2D_TOOLBAR_ANGLE_16_1");
            this.imageCollection1.InsertImage(Properties.Resources.IDB_2D_TOOLBAR_ANGLE_16_2, "IDB_2D_TOOLBAR_ANGLE_16_2", typeof(Properties.Resources), 19);
            this.imageCollection1.Images.SetKeyName(19, "IDB_2D_TOOLBAR_ANGLE_16_2");
            this.imageCollection1.InsertImage(Properties.Resources.IDB_2D_TOOLBAR_AREA_16_1, "IDB_2D_TOOLBAR_AREA_16_1", typeof(Properties.Resources), 20);
            this.imageCollection1.Images.SetKeyName(20, "IDB_2D_TOOLBAR_AREA_16_1");
            this.imageCollection1.InsertImage(Properties.Resources.IDB_2D_TOOLBAR_AREA_16_2, "IDB_2D_TOOLBAR_AREA_16_2", typeof(Properties.Resources), 21);
            this.imageCollection1.Images.SetKeyName(21, "IDB_2D_TOOLBAR_AREA_16_2");
            this.imageCollection1.InsertImage(Properties.Resources._2D점무한선길이_16, "_2D점무한선길이_16", typeof(Properties.Resources), 22);
            this.imageCollection1.Images.SetKeyName(22, "_2D점무한선길이_16");
            this.imageCollection1.InsertImage(Properties.Resources._2D점점x방향길이_16, "_2D점점x방향길이_16", typeof(Properties.Resources), 23);
            this.imageCollection1.Images.SetKeyName(23, "_2D점점x방향길이_16");
            this.imageCollection1.InsertImage(Properties.Resources._2D점점y방향길이_16, "_2D점점y방향길이_16", typeof(Properties.Resources), 24);
            this.imageCollection1.Images.SetKeyName(24, "_2D점점y방향길이_16");
            this.imageCollection1.Images.SetKeyName(25, "구름_16.png");
            this.imageCollection1.Images.SetKeyName(26, "ContentAutoArrange_16x16.png");
            // 
            // Review2DControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.treeListView);
            this.Name = "Review2DControl";
            this.Size = new System.Drawing.Size(512, 736);
            ((System.ComponentModel.ISupportInitialize)(this.treeListView)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).EndInit();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Unbound tree with check boxes shown and column headers hidden; each child node carries
        /// its entry in its Tag.
        /// </summary>
        private DevExpress.XtraTreeList.TreeList treeListView;
        /// <summary>
        /// The position order of these images defines the icon numbers used in Init_TreeList and
        /// NewNode; positions 1 and 7 hold the same resource.
        /// </summary>
        private DevExpress.Utils.ImageCollection imageCollection1;
        /// <summary>
        /// One menu shared by all nodes; every Opening resets which of its items are visible.
        /// </summary>
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem tmDelete;
        private System.Windows.Forms.ToolStripMenuItem tmProperty;
        private System.Windows.Forms.ToolStripMenuItem tmShowHide;
        private System.Windows.Forms.ToolStripMenuItem tmAllShowHide;
        private System.Windows.Forms.ToolStripMenuItem tmAllDelete;
        private System.Windows.Forms.ToolStripMenuItem tmScale;
        /// <summary>
        /// Parent of the five digit items, 0 to 4, whose marks SetDecimalCheck sets.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem tmDecimalPoint;
        private System.Windows.Forms.ToolStripMenuItem tmDecimalPoint0;
        private System.Windows.Forms.ToolStripMenuItem tmDecimalPoint1;
        private System.Windows.Forms.ToolStripMenuItem tmDecimalPoint2;
        private System.Windows.Forms.ToolStripMenuItem tmDecimalPoint3;
        private System.Windows.Forms.ToolStripMenuItem tmDecimalPoint4;
        /// <summary>
        /// Parent of the six unit items, in the order that SetUnitCheck's numbers 0 to 5 follow.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem tmMeasureUnit;
        private System.Windows.Forms.ToolStripMenuItem tmMeasureUnitNone;
        private System.Windows.Forms.ToolStripMenuItem tmMeasureUnitMM;
        private System.Windows.Forms.ToolStripMenuItem tmMeasureUnitCM;
        private System.Windows.Forms.ToolStripMenuItem tmMeasureUnitM;
        private System.Windows.Forms.ToolStripMenuItem tmMeasureUnitINCH;
        private System.Windows.Forms.ToolStripMenuItem tmMeasureUnitFEET;
        private System.Windows.Forms.ToolStripMenuItem tmMoveReview;
        /// <summary>
        /// Parent of ten width items, where item n sets width n for the whole set or for one entry.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem tmMeasureLineWidth;
        private System.Windows.Forms.ToolStripMenuItem tmMeasureLineWidth1;
        private System.Windows.Forms.ToolStripMenuItem tmMeasureLineWidth2;
        private System.Windows.Forms.ToolStripMenuItem tmMeasureLineWidth3;
        private System.Windows.Forms.ToolStripMenuItem tmMeasureLineWidth4;
        private System.Windows.Forms.ToolStripMenuItem tmMeasureLineWidth5;
        private System.Windows.Forms.ToolStripMenuItem tmMeasureLineWidth6;
        private System.Windows.Forms.ToolStripMenuItem tmMeasureLineWidth7;
        private System.Windows.Forms.ToolStripMenuItem tmMeasureLineWidth8;
        private System.Windows.Forms.ToolStripMenuItem tmMeasureLineWidth9;
        private System.Windows.Forms.ToolStripMenuItem tmMeasureLineWidth10;
        /// <summary>
        /// Parent of ten draw width items, which act on one entry only and are shown only for note
        /// kinds other than MK_VISUAL_NOTE.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem tmMeasureDrawLineWidth;
        private System.Windows.Forms.ToolStripMenuItem tmMeasureDrawLineWidth1;
        private System.Windows.Forms.ToolStripMenuItem tmMeasureDrawLineWidth2;
        private System.Windows.Forms.ToolStripMenuItem tmMeasureDrawLineWidth3;
        private System.Windows.Forms.ToolStripMenuItem tmMeasureDrawLineWidth4;
        private System.Windows.Forms.ToolStripMenuItem tmMeasureDrawLineWidth5;
        private System.Windows.Forms.ToolStripMenuItem tmMeasureDrawLineWidth6;
        private System.Windows.Forms.ToolStripMenuItem tmMeasureDrawLineWidth7;
        private System.Windows.Forms.ToolStripMenuItem tmMeasureDrawLineWidth8;
        private System.Windows.Forms.ToolStripMenuItem tmMeasureDrawLineWidth9;
        private System.Windows.Forms.ToolStripMenuItem tmMeasureDrawLineWidth10;
    }
}
