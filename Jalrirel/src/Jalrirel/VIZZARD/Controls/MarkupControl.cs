/*
 * Shows the markup and measurement reviews held by the 3D engine control as a checkable,
 * drag-and-drop tree, and sends the user's edits back to the engine through IVIZZARD calls. ReDraw
 * reads the review list from the engine into the list cache, then builds nodes from the root
 * reviews down through UpdateTree, Binding and NewNode. Each node's Tag holds its ReviewVO, which
 * every handler reads through GetReviewVO. A node's checkbox tracks the review's visibility,
 * renames write titles back, deletes remove engine items and then tree nodes, and sorting or
 * dragging sends the old and new ID orders to OrderReview. Handlers that set Checked on many nodes
 * first detach AfterCheckNode and wrap their engine calls in EnableRender false/true.
 */
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using PeldaNo;
using Jalrirel.VIZZARD.Dialogs;
using Jalrirel.VIZZARD.Interface;
using Jalrirel.VIZZARD.Util;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Net;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace Jalrirel.VIZZARD.Controls
{
    public class MarkupControl : UserControl
    {
        /// <summary>
        /// Raised with a review ID after a comment is added, or when comments are asked for from
        /// the context menu.
        /// </summary>
        public event Action<int> OnRefreshComments;
        /// <summary>
        /// Raised by ClearSelection when a click lands on empty tree space.
        /// </summary>
        public event Action OnHideComnments;
        /// <summary>
        /// UpdateReview calls this to get the base ReviewExtStyle for a surface note. Its
        /// engine-stored symbol fields are then copied over that base.
        /// </summary>
        public event GetReviewDelegate OnGetReview;
        public event GetReviewStyleDelegate OnGetNoteStyle;
        public event GetReviewStyleDelegate OnGetMeasureStyle;
        /// <summary>
        /// Engine control passed to every IVIZZARD call. ReDraw does nothing while it is null.
        /// </summary>
        public AxVIZCore3DLib.AxVIZCore3D vizcore;
        /// <summary>
        /// Node under the mouse when the context menu opened, or null for empty space. The menu
        /// item handlers act on it.
        /// </summary>
        TreeListNode seletedNode = null;
        /// <summary>
        /// Cache of the ReviewVO objects shown in the tree. ReDraw replaces it, and adds and
        /// deletes keep it in step.
        /// </summary>
        List<ReviewVO> list = new List<ReviewVO>();

        public int surfaceNoteID = -1;
        public bool EditMode = false;
        /// <summary>
        /// Set by SetNewReviwCheck. When true, the next review UpdateTree cannot find in the tree
        /// goes under WorkingParentNode, and the flag is then reset.
        /// </summary>
        public bool IsNewNode = false;
        /// <summary>
        /// Folder review that receives the next new review while IsNewNode is true.
        /// </summary>
        ReviewVO WorkingParentNode = null;

        TreeListNode DragParentNode = null;
        /// <summary>
        /// Review IDs in tree order, captured at drag start and compared with AfterReviewSequence
        /// once the drag ends.
        /// </summary>
        List<int> BeforeReviewSequence = new List<int>();
        List<int> BeforeNodeSequence = new List<int>();
        /// <summary>
        /// Review IDs in tree order after a drag, rebuilt by UpdateReviewSequence.
        /// </summary>
        List<int> AfterReviewSequence = new List<int>();

        private IContainer components = null;
        private TreeList treeListView;
        private ContextMenuStrip contextMenuStrip1;
        private ToolStripMenuItem tmDelete;
        private ToolStripMenuItem tmReName;
        private ToolStripMenuItem tmAddFolder;
        private DevExpress.Utils.ImageCollection imgList;
        private ToolStripMenuItem tmSort;
        private ToolStripMenuItem tmAllDelete;
        private ToolStripMenuItem tmAddComment;
        private ToolStripMenuItem tmViewComment;
        private ToolStripMenuItem tmShow;
        private ToolStripMenuItem tmHide;
        private ToolStripMenuItem tmAllShow;
        private ToolStripMenuItem tmAllHide;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripMenuItem tmOption;
        private ToolStripMenuItem tmSaveReview;

        /// <summary>
        /// Sets the context menu captions from resource keys, so it must run after
        /// InitializeComponent has created the items. The designer's default captions stay in place
        /// until it is called.
        /// </summary>
        public void SetLanguage()
        {
            tmAddFolder.Text = ResourceManager.GetResource("CM0080");
            tmSort.Text = ResourceManager.GetResource("CM0081");
            tmAllDelete.Text = ResourceManager.GetResource("CM0082");
            tmAddComment.Text = ResourceManager.GetResource("CM0083");
            tmViewComment.Text = ResourceManager.GetResource("CM0084");
            tmReName.Text = ResourceManager.GetResource("CM0085");
            tmDelete.Text = ResourceManager.GetResource("CM0086");
            tmShow.Text = ResourceManager.GetResource("CM0087");
            tmHide.Text = ResourceManager.GetResource("CM0088");
            tmAllShow.Text = ResourceManager.GetResource("CM0089");
            tmAllHide.Text = ResourceManager.GetResource("CM0090");

            tmOption.Text = ResourceManager.GetResource("CM0139");
            tmSaveReview.Text = ResourceManager.GetResource("CM0140");
        }

        /// <summary>
        /// InitializeComponent must run first, because Init_TreeList uses treeListView, which is
        /// created there.
        /// </summary>
        public MarkupControl()
        {
            InitializeComponent();
            Init_TreeList();
        }


        /// <summary>
        /// Prepares UpdateTree to file a newly created review. Only when exactly one node is
        /// selected and it is a folder does the next unmatched review get moved under that folder.
        /// Any other selection clears IsNewNode but leaves WorkingParentNode as it was. Because the
        /// flag is checked first, a stale folder is never used.
        /// </summary>
        public void SetNewReviwCheck()
        {
            if(treeListView.Selection.Count == 1)
            {
                ReviewVO review = GetReviewVO(treeListView.Selection[0]);                
                if(review.Review_Kind == Review_Kind.RK_FOLDER)
                {
                    IsNewNode = true;
                    WorkingParentNode = review;
                }
                else
                    IsNewNode = false;
            }
            else
                IsNewNode = false;
        }


        /// <summary>
        /// Creates the tree's single column, with a hidden caption and the field name "Title". Node
        /// text is then supplied as the first value of the object array passed to AppendNode.
        /// </summary>
        void Init_TreeList()
        {
            treeListView.BeginUpdate();
            treeListView.Columns.Add();
            treeListView.Columns[0].Caption = "";
            treeListView.Columns[0].VisibleIndex = 0;
            treeListView.Columns[0].FieldName = "Title";
            treeListView.EndUpdate();

            // Starts with an empty cache. ReDraw fills it from the engine.
            this.list = new List<ReviewVO>();
        }

        /// <summary>
        /// Empties the cache and the tree only. Engine reviews are untouched, so a later ReDraw
        /// shows them again.
        /// </summary>
        public void Clear()
        {
            list.Clear();
            treeListView.Nodes.Clear();
        }

        /// <summary>
        /// Deletes, from both the engine and the tree, each markup currently selected in the 3D
        /// view, together with its descendant nodes.
        /// </summary>
        public void DeleteSelectedMarkups()
        {
            List<ReviewVO> reviews = IVIZZARD.GetSelectedMarkups(vizcore);
            for(int i = 0; i < reviews.Count; i++)
            {
                // GetTreeNode returns null for an ID that has no node in the tree.
                TreeListNode node = GetTreeNode(reviews[i].ID);
                DeleteReviewItem(node);
            }
        }

        /// <summary>
        /// Rebuilds the tree from the engine's current review list. With Clear=false, existing
        /// nodes are kept and UpdateTree refreshes them in place by ID, so only missing root
        /// reviews and their subtrees get appended.
        /// </summary>
        public void ReDraw(bool Clear = true)
        {
            if (this.vizcore == null) return;

            // BeginUnboundLoad/EndUnboundLoad batch the node additions, so the tree is laid out
            // once rather than once per node.
            treeListView.BeginUnboundLoad();
            if(Clear)
                this.treeListView.Nodes.Clear();

            int count = this.list.Count;
            List<ReviewVO> list = IVIZZARD.GetMarkups(vizcore);
            // The cache is replaced before the loop because UpdateTree's folder branch binds
            // against this.list.
            this.list = list;
            // Child reviews that come before their root in this list are skipped by UpdateTree,
            // because their ParentID is not -1. They are added when Binding later walks their
            // root.
            foreach (ReviewVO review in list)
            {
                UpdateTree(review);
            }
            treeListView.EndUnboundLoad();
        }

        /// <summary>
        /// 노드 업데이트
        /// </summary>
        public void UpdateTree(ReviewVO review)
        {
            // Looks for an existing node with the same review ID. Every node's Tag is assumed to
            // be a ReviewVO.
            List<TreeListNode> nodelist = treeListView.GetNodeList();
            TreeListNode node = null;
            foreach (TreeListNode n in nodelist)
            {
                if (review.ID == ((ReviewVO)n.Tag).ID)
                {
                    node = n;
                    break;
                }
            }

            if (node != null)
            {
                // Updating a known node replaces its Tag with the fresh ReviewVO and rewrites only
                // its text. Its check state, parent and position stay unchanged.
                node.Tag = review;
                string title = string.Empty;
                if (!string.IsNullOrEmpty(review.Title))
                {
                    /// 스페이스 = > 2개                                             
                    title = review.Title.Replace("\n", "  ");
                }
                else
                {
                    // An untitled surface note shows its round symbol text when the extended style
                    // is on. Otherwise it shows an empty string.
                    if (review.Review_Kind == Review_Kind.RK_SURFACE_NOTE)
                    {
                        ReviewExtStyle reviewExtStyle = null;
                        reviewExtStyle = IVIZZARD.GetReviewItemExtStyle(vizcore, review.ID);
                        title = (reviewExtStyle.UseExtStyle == true) ? reviewExtStyle.RoundText : string.Empty;                           
                    }
                }

                node.SetValue(0, title);
            }
            else
            {
                // Branch used after SetNewReviwCheck: the review is reparented in the engine, then
                // appended under the folder's node together with any cached children.
                if (IsNewNode && WorkingParentNode != null) //개체 이동으로 인한 신규 리뷰.
                {
                    IVIZZARD.MoveReview(vizcore, review.ID, WorkingParentNode.ID);
                    TreeListNode parent = GetTreeNode(WorkingParentNode.ID);
                    TreeListNode tree = NewNode(parent, review);

                    IsNewNode = false;
                    Binding(tree, this.list);
                }
                else
                {
                    // Only root reviews (ParentID -1) start a new subtree here. A non-root review
                    // with no node appears only when its parent's subtree is built.
                    if (review.ParentID == -1)
                    {
                        TreeListNode treenode = NewNode(null, review);
                        node = treenode;
                        Binding(treenode, list);
                    }
                }
            }
        }
        /// <summary>
        /// 바인딩
        /// </summary>
        void Binding(TreeListNode node, List<ReviewVO> item)
        {          
            ReviewVO reviewRoot = GetReviewVO(node);
            for (int i = 0; i < item.Count; i++)
            {
                if (reviewRoot.ID == item[i].ParentID)
                {
                    TreeListNode tree = NewNode(node, item[i]);
                    if (tree != null)
                        Binding(tree, item);
                }
            }            
        }
        /// <summary>
        /// 노드 생성
        /// </summary>
        TreeListNode NewNode(TreeListNode ParentNode, ReviewVO item)
        {
            string title = string.Empty;
            TreeListNode node;
            if (!string.IsNullOrEmpty(item.Title))
            {
                /// 스페이스 = > 2개                                             
                title = item.Title.Replace("\n", "  ");
            }
            else
            {
                if (item.Review_Kind == Review_Kind.RK_SURFACE_NOTE)
                {
                    ReviewExtStyle reviewExtStyle = null;
                    reviewExtStyle = IVIZZARD.GetReviewItemExtStyle(vizcore, item.ID);
                    title = (reviewExtStyle.UseExtStyle == true) ? reviewExtStyle.RoundText : string.Empty;               
                }
            }
            // The object array fills the "Title" column, and the ReviewVO becomes the node's Tag,
            // which GetReviewVO reads back later.
            node = treeListView.AppendNode(new object[] { title }, ParentNode, item);
            node.Checked = item.Show;
            node.Selected = item.Select;
            // Indices point into imgList, whose key order is fixed in InitializeComponent. Index 6
            // is the closed folder and 7 the open one, which the expand and collapse handlers
            // swap. Kinds with no assignment here keep the tree's default image.
            switch (item.Review_Kind)
            {
                case Review_Kind.RK_NONE:
                    break;

                case Review_Kind.RK_SURFACE_NOTE:

                    node.ImageIndex = 3;
                    node.SelectImageIndex = 3;
                    break;

                case Review_Kind.RK_2D_NOTE:
                    node.ImageIndex = 4;
                    node.SelectImageIndex = 4;
                    break;

                case Review_Kind.RK_3D_NOTE:
                    node.ImageIndex = 5;
                    node.SelectImageIndex = 5;
                    break;

                case Review_Kind.RK_USER_VIEW:
                    break;

                case Review_Kind.RK_DRAW:
                    break;

                case Review_Kind.RK_MEASURE_POS:
                    node.ImageIndex = 0;
                    node.SelectImageIndex = 0;
                    break;

                case Review_Kind.RK_MEASURE_DISTANCE:
                    node.ImageIndex = 1;
                    node.SelectImageIndex = 1;
                    break;

                case Review_Kind.RK_MEASURE_ANGLE:
                    node.ImageIndex = 2;
                    node.SelectImageIndex = 2;
                    break;

                case Review_Kind.RK_FOLDER:
                    node.ImageIndex = 6;
                    node.SelectImageIndex = 6;
                    break;

                case Review_Kind.RK_MEASURE_EDGE_LENGTH:
                    node.ImageIndex = 8;
                    node.SelectImageIndex = 8;
                    break;

                case Review_Kind.RK_MEASURE_CIRCLE_CENTER:
                    node.ImageIndex = 9;
                    node.SelectImageIndex = 9;
                    break;

                case Review_Kind.RK_MEASURE_CIRCLE_RADIUS:
                    node.ImageIndex = 10;
                    node.SelectImageIndex = 10;
                    break;

                case Review_Kind.RK_MEASURE_POINT_DISTANCE:
                    node.ImageIndex = 11;
                    node.SelectImageIndex = 11;

                    break;

                case Review_Kind.RK_MEASURE_X_AXIS_POINT_DISTANCE:
                    node.ImageIndex = 12;
                    node.SelectImageIndex = 12;
                    break;

                case Review_Kind.RK_MEASURE_Y_AXIS_POINT_DISTANCE:
                    node.ImageIndex = 13;
                    node.SelectImageIndex = 13;
                    break;

                case Review_Kind.RK_MEASURE_Z_AXIS_POINT_DISTANCE:
                    node.ImageIndex = 14;
                    node.SelectImageIndex = 14;
                    break;

                case Review_Kind.RK_MEASURE_PART_MIN_DISTANCE:
                    node.ImageIndex = 15;
                    node.SelectImageIndex = 15;
                    break;

                // All the point-to-part minimum-distance variants share the part minimum-distance
                // icon, index 15.
                case Review_Kind.RK_MEASURE_POINT_MIN_DISTANCE_PART:
                case Review_Kind.RK_MEASURE_X_AXIS_POINT_MIN_DISTANCE_PART:
                case Review_Kind.RK_MEASURE_Y_AXIS_POINT_MIN_DISTANCE_PART:
                case Review_Kind.RK_MEASURE_Z_AXIS_POINT_MIN_DISTANCE_PART:
                    node.ImageIndex = 15;
                    node.SelectImageIndex = 15;
                    break;

                case Review_Kind.RK_MEASURE_PLANE_PARALLEL_DISTANCE:
                    node.ImageIndex = 16;
                    node.SelectImageIndex = 16;
                    break;

                case Review_Kind.RK_MEASURE_CUSTOM_AXIS_DISTANCE:
                    node.ImageIndex = 18;
                    node.SelectImageIndex = 18;
                    break;

                case Review_Kind.RK_MEASURE_LINKED_DISTANCE: // GeoLinkDistance
                    node.ImageIndex = 19;
                    node.SelectImageIndex = 19;
                    break;

              case Review_Kind.RK_MEASURE_X_AXIS_LINKED_DISTANCE: // GeoLinkDistance
                    node.ImageIndex = 21;
                    node.SelectImageIndex = 21;
                    break;

                case Review_Kind.RK_MEASURE_Y_AXIS_LINKED_DISTANCE: // GeoLinkDistance
                    node.ImageIndex = 22;
                    node.SelectImageIndex = 22;
                    break;

               case Review_Kind.RK_MEASURE_Z_AXIS_LINKED_DISTANCE: // GeoLinkDistance
                    node.ImageIndex = 23;
                    node.SelectImageIndex = 23;
                    break;

                case Review_Kind.RK_MEASURE_LINKED_AREA:  // GeoLinkedArea
                    node.ImageIndex = 17;
                    node.SelectImageIndex = 17;
                    break;                                        
                  
                case Review_Kind.RK_MEASURE_BOUNDBOX: // 바운드박스
                    node.ImageIndex = 20;
                    node.SelectImageIndex = 20;
                    break;

                // Diameter reuses index 10, the same icon as circle radius.
                case Review_Kind.RK_MEASURE_CIRCLE_DIAMETER: // 원 지름
                    node.ImageIndex = 10;
                    node.SelectImageIndex = 10;
                    break;
            }

            return node;
        }
        /// <summary>
        /// 3D엔진에서 체크 이벤트 발생시 가시성만 변경.
        /// </summary>
        public void IsShowFromActiveX(int ID)
        {
            // Does nothing for an ID with no node.
            TreeListNode node = GetTreeNode(ID);
            if (node == null) return;

            // The handler is detached so the toggle does not go through UpdateShow. That call
            // would send ShowReview back to the engine and cascade the state to child nodes.
            treeListView.AfterCheckNode -= treeListView_AfterCheckNode;
            node.Checked = !node.Checked;
            treeListView.AfterCheckNode += treeListView_AfterCheckNode;              
        }
        /// <summary>
        /// 3D엔진에서 삭제하였을 경우 삭제
        /// </summary>
        public void DeleteItemFromActiveX(int ID)
        {
            TreeListNode node = GetTreeNode(ID);
            if (node == null) return;
            if (node.ParentNode == null)
                treeListView.Nodes.Remove(node);
            else
                node.ParentNode.Nodes.Remove(node);

            ReviewVO review = GetReviewVO(node);
            if (list.Contains(review)) list.Remove(review);
        }
        /// <summary>
        /// 현재 선택된 아이템의 값을 리턴한다.
        /// </summary>
        public ReviewVO GetSelectItem()
        {
            if (treeListView.Selection == null || treeListView.Selection.Count == 0) return null;
            ReviewVO review = GetReviewVO(treeListView.Selection[0]);
            if (review.Review_Kind == Review_Kind.RK_FOLDER )
                return null;
            return review;
        }
        /// <summary>
        /// 속성변경
        /// </summary>
        public void UpdateReview(int ID)
        {
            TreeListNode node = GetTreeNode(ID);
            if (node == null) return;
            ReviewVO review = GetReviewVO(node);

            // Passed to the dialog so it can show whether the engine draws this item's selection.
            bool DrawSelection = IVIZZARD.GetUseReviewItemSelection(vizcore, review.ID);            

            if (review.Review_Kind == Review_Kind.RK_2D_NOTE || review.Review_Kind == Review_Kind.RK_3D_NOTE || review.Review_Kind == Review_Kind.RK_SURFACE_NOTE)
            {
                FrmAttributeMulti frm = new FrmAttributeMulti(review.Review_Kind, "수정", review.Title, DrawSelection);                
                ReviewExtStyle reviewExtStyle = null;
                if (review.Review_Kind == Review_Kind.RK_SURFACE_NOTE)
                {                    
                    reviewExtStyle = IVIZZARD.GetReviewItemExtStyle(vizcore, review.ID);

                    // The style returned by the OnGetReview subscriber supplies the base values.
                    // Only the symbol flag, round text and text-rectangle flag come from the
                    // engine's stored style for this note.
                    var style = OnGetReview();
                    style.UseExtStyle = reviewExtStyle.UseExtStyle;
                    style.RoundText = reviewExtStyle.RoundText;
                    style.UseTextRectangle = reviewExtStyle.UseTextRectangle;
                    reviewExtStyle = style;

                    frm.NoteSymbol = reviewExtStyle.UseExtStyle;                 
                    frm.NoteSymboText = reviewExtStyle.RoundText;
                }  
                DialogResult dr = frm.ShowDialog();
                if (dr == System.Windows.Forms.DialogResult.OK)
                {                       
                    // Rendering is paused so that the title and style updates below are drawn
                    // once, when it is re-enabled.
                    IVIZZARD.EnableRender(vizcore, false);

                    // For notes an empty description is accepted and written through, unlike the
                    // FrmAttribute branch.
                    node.SetValue(0, frm.Description);
                    review.Title = frm.Description;
                    IVIZZARD.UpdateReview(vizcore, ID, frm.Description);                    

                    if (review.Review_Kind == Review_Kind.RK_SURFACE_NOTE)
                    {
                        //내부 Note 수정                        
                        reviewExtStyle.UseExtStyle = frm.NoteSymbol;
                        reviewExtStyle.RoundText = frm.NoteSymboText;
                        // Writes the whole extended style back. The round radius is sent as 0 when
                        // the symbol is turned off.
                        IVIZZARD.SetReviewItemExtStyle(vizcore, review.ID, reviewExtStyle.UseExtStyle, reviewExtStyle.RoundText, reviewExtStyle.FontSize,
                                reviewExtStyle.UseExtStyle ? reviewExtStyle.RoundRadius : 0, reviewExtStyle.RoundTextColor, reviewExtStyle.RoundBackColor, reviewExtStyle.UseTextRectangle, reviewExtStyle.FrontBack);


                        //filter text & notesymbol값이 없을 경우 treeview에 round text값 할당.
                        if (reviewExtStyle.UseExtStyle)
                        {
                            // Example: a surface note with its symbol on and text "A1" but an
                            // empty description is shown in the tree as "A1".
                            if (string.IsNullOrEmpty(frm.Description))
                                node.SetValue(0, reviewExtStyle.RoundText);
                        }
                    }                    
                    IVIZZARD.EnableRender(vizcore, true);
                }
            }
            else
            {
                FrmAttribute frm = new FrmAttribute(review.Review_Kind, "수정", review.Title, DrawSelection);
                DialogResult dr = frm.ShowDialog();
                if (dr == System.Windows.Forms.DialogResult.OK)
                {
                    IVIZZARD.EnableRender(vizcore, false);
                    // An empty description leaves the title as it was. A non-empty one is also
                    // marked as fixed text in the engine.
                    if (!string.IsNullOrEmpty(frm.Description))
                    {
                        review.Title = frm.Description;
                        node.SetValue(0, frm.Description);
                        IVIZZARD.UpdateReview(vizcore, ID, frm.Description);
                        IVIZZARD.SetReviewItemFixedText(vizcore, ID, true);
                    }
                    IVIZZARD.EnableRender(vizcore, true);
                }
            }
        }
        /// <summary>
        /// 제목 업데이트
        /// </summary>
        public void UpdateTitle(int ReviewID)
        {
            List<ReviewVO> list = IVIZZARD.GetMarkups(vizcore);
            string title = string.Empty;

            // The loop does not stop at the first hit, so with duplicate IDs the last match wins.
            for (int i = 0; i < list.Count; i++)
            {
                if (list[i].ID == ReviewID)
                {
                    title = list[i].Title;
                }
            }

            if (string.IsNullOrEmpty(title))
            {
                ReviewExtStyle reviewExtStyle = null;
                reviewExtStyle = IVIZZARD.GetReviewItemExtStyle(vizcore, ReviewID);
                if (string.IsNullOrEmpty(reviewExtStyle.RoundText)) return;                                
                title = reviewExtStyle.RoundText;                 
            }
            
            // Assumes the ID has a node. GetTreeNode returns null otherwise.
            TreeListNode node = GetTreeNode(ReviewID);
            ReviewVO review = GetReviewVO(node);
            review.Title = title;
            node.SetValue(0, title);
        }
        /// <summary>
        /// 선택된 아이템
        /// </summary>
        public void SeletedItem(int id)
        {            
            UnSeletedAllitem();
            TreeListNode node = GetTreeNode(id);
            if (node != null)
                node.Selected = true;
        }
        /// <summary>
        /// 추가적인 아이템
        /// </summary>
        public void AddSeletedItem(int id)
        {            
            TreeListNode node = GetTreeNode(id);
            if (node != null)
                node.Selected = true;
        }

        /// <summary>
        /// 폴더 신규 이름 생성
        /// </summary>
        string GetNewBoxFolderName()
        {
            int intValue = 0;

            for (int i = 0; i < list.Count; i++)
            {
                string Pattern = @"^" + ResourceManager.GetResource("TXT0088", "폴더") + @" (\d+)$";
                string title = list[i].Title;
                bool isFolder = Regex.IsMatch(title, Pattern);
                if (!isFolder)
                {
                    continue;
                }
                // Removes "prefix " to leave the digits. The regex above has already checked that
                // only digits remain.
                int value = Convert.ToInt32(title.Replace(ResourceManager.GetResource("TXT0088", "폴더") + " ", ""));
                if (intValue < value)
                    intValue = value;
            }

            return ResourceManager.GetResource("TXT0088", "폴더") + " " + Convert.ToInt32((intValue + 1)).ToString("000");
        }

        /// <summary>
        /// Clears the selection in both the tree and the engine, then tells subscribers to hide the
        /// comments.
        /// </summary>
        void ClearSelection()
        {
            treeListView.Selection.Clear();
            IVIZZARD.DeselectReviewItemAll(vizcore);
            if (OnHideComnments != null)
                OnHideComnments();
        }

        /// <summary>
        /// Deletes every measurement review while keeping other markups. Top-level nodes are walked
        /// from the end because they may be removed during the loop.
        /// </summary>
        public void DeleteAllMeasuremet()
        {
            for (int idx = treeListView.Nodes.Count - 1; idx >= 0; idx--)
            {
                DeleteAllMeasuremet(treeListView.Nodes[idx]);
            }
        }

        /// <summary>
        /// Post-order: children are handled first and in reverse index order, so removals never
        /// shift an index that has not been visited yet. A measurement node is deleted in the
        /// engine and unlinked from the tree. Non-measurement nodes such as folders stay in the
        /// tree.
        /// </summary>
        void DeleteAllMeasuremet(TreeListNode node)
        {
            for (int idx = node.Nodes.Count - 1; idx >= 0; idx--) DeleteAllMeasuremet(node.Nodes[idx]);
            ReviewVO review = GetReviewVO(node);

            if (enumUtil.IsMeasurementReview(review.Review_Kind))
            {
                IVIZZARD.DeleteReview(vizcore, review.ID);
                if (node.ParentNode == null)
                    treeListView.Nodes.Remove(node);
                else
                    node.ParentNode.Nodes.Remove(node);
            }

            if (list.Contains(review)) list.Remove(review);
        }

        /// <summary>
        /// 아이템 삭제
        /// </summary>
        void DeleteReviewItem(TreeListNode node)
        {
            for (int idx = node.Nodes.Count - 1; idx >= 0; idx--) DeleteReviewItem(node.Nodes[idx]);
            ReviewVO review = GetReviewVO(node);
            IVIZZARD.DeleteReview(vizcore, review.ID);
            if (node.ParentNode == null)
                treeListView.Nodes.Remove(node);
            else
                node.ParentNode.Nodes.Remove(node);

            if (list.Contains(review)) list.Remove(review);
        }
        /// <summary>
        /// 정렬
        /// </summary>
        void Sorting(TreeListNodes nodes)
        {
            foreach (TreeListNode node in nodes) Sorting(node.Nodes);
            SortingNodes(nodes);
        }
        /// <summary>
        /// 비교노드
        /// </summary>
        int CompareNode(TreeListNode x, TreeListNode y)
        {
            ReviewVO start = GetReviewVO(x);
            ReviewVO end = GetReviewVO(y);
            int step = start.CompareTo(end);
            if (step != 0)
            {
                return step;
            }
            return start.CompareTo(end);
        }

        /// <summary>
        /// 노드 정렬
        /// </summary>
        void SortingNodes(TreeListNodes nodes)
        {
            int[] BeforeSequence = new int[nodes.Count];
            for (int i = 0; i < nodes.Count; i++)
            {
                BeforeSequence[i] = GetReviewVO(nodes[i]).ID;
            }

            List<TreeListNode> buffer = new List<TreeListNode>();
            for (int i = 0; i < nodes.Count; i++)
                buffer.Add(nodes[i]);
            buffer.Sort(CompareNode);


            int[] AfterSequence = new int[nodes.Count];
            for (int i = 0; i < buffer.Count; i++)
            {
                AfterSequence[i] = GetReviewVO(buffer[i]).ID;
            }
            // A single node or an empty level has nothing to reorder, so the engine call is
            // skipped.
            if (nodes.Count > 1)
                IVIZZARD.OrderReview(vizcore, BeforeSequence, AfterSequence, nodes.Count);
            for (int i = 0; i < buffer.Count; i++)
            {
                TreeListNode node = buffer[i];
                treeListView.SetNodeIndex(node, i);
            }
        }

        /// <summary>
        /// 모든아이템을 선택을 해제한다.
        /// </summary>
        public void UnSeletedAllitem()
        {
            foreach (TreeListNode node in treeListView.Nodes)
                UnSeletedAllitem(node);
        }
        /// <summary>
        /// 아이템선택해제.
        /// </summary>
        void UnSeletedAllitem(TreeListNode node)
        {
            node.Selected = false;

            foreach (TreeListNode n in node.Nodes)
                UnSeletedAllitem(n);
        }
        /// <summary>
        /// 리뷰값
        /// </summary>
        ReviewVO GetReviewVO(TreeListNode node)
        {
            if (node.Tag is ReviewVO)
                return node.Tag as ReviewVO;
            return null;
        }
        /// <summary>
        /// 노드 얻기
        /// </summary>
        TreeListNode GetTreeNode(int id)
        {
            foreach (TreeListNode node in treeListView.Nodes)
            {
                if (GetReviewVO(node).ID == id) return node;
                TreeListNode ret = GetTreeNode(node, id);
                if (ret != null) return ret;
            }
            return null;
        }
        /// <summary>
        /// 지정된 노드얻기
        /// </summary>
        TreeListNode GetTreeNode(TreeListNode parentNode, int id)
        {
            foreach (TreeListNode node in parentNode.Nodes)
            {                
                if (GetReviewVO(node).ID == id) return node;
                TreeListNode ret = GetTreeNode(node, id);
                if (ret != null) return ret;
            }
            return null;
        }
        /// <summary>
        /// 노드 가시성 업데이트
        /// </summary>
        void UpdateShow(TreeListNode parentNode, bool bShow)
        {
            ReviewVO Review = GetReviewVO(parentNode);
            int id = Review.ID;
            if(Review.Review_Kind != Review_Kind.RK_FOLDER)
                IVIZZARD.ShowReview(vizcore, id, bShow);
            parentNode.Checked = bShow;

            foreach (TreeListNode node in parentNode.Nodes)
                UpdateShow(node, bShow);
        }

        /// <summary>
        /// Runs after an in-place rename. The new title is stored on the review and in the engine,
        /// and the engine is told to keep it as fixed text.
        /// </summary>
        void treeListView_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            string title = e.Value as string;
            // Titles of 500 characters or more are cut to 499. Example: a 520-character entry
            // keeps its first 499.
            if (title.Length >= 500)
                title = title.Substring(0, 499);

            ReviewVO review = GetReviewVO(e.Node);
            review.Title = title;
            // Position and circle-centre titles are split into one line per coordinate, with any
            // leading text on a line of its own. For example, "P1 X=1 Y=2 Z=3" becomes "P1
            // \r\nX=1\r\nY=2\r\nZ=3". The split expects X=, Y= and Z= in that order. If one of
            // them is missing or out of order, the text is stored as typed.
            if (review.Review_Kind == Review_Kind.RK_MEASURE_CIRCLE_CENTER || review.Review_Kind == Review_Kind.RK_MEASURE_POS)
            {
                string str = review.Title;
                int count = str.Length;
                int iX = str.IndexOf("X=");
                int iY = str.IndexOf("Y=");
                int iZ = str.IndexOf("Z=");

                if (iX != -1 && iX < iY && iY < iZ)
                {
                    string strX = str.Substring(iX, iY - iX).Trim(); // "X=";
                    string strY = str.Substring(iY, iZ - iY).Trim(); // "Y=";
                    string strZ = str.Substring(iZ, count - iZ).Trim(); // "Z=";
                    if (iX == 0)
                        review.Title = string.Format("{0}\r\n{1}\r\n{2}", strX, strY, strZ);
                    else
                    {
                        review.Title = string.Format("{3} \r\n{0}\r\n{1}\r\n{2}", strX, strY, strZ, str.Substring(0, iX).Trim());
                    }
                }

                IVIZZARD.UpdateReview(vizcore, review.ID, review.Title);
                IVIZZARD.SetReviewItemFixedText(vizcore, review.ID, true);
            }
            else
            {
                IVIZZARD.UpdateReview(vizcore, review.ID, review.Title);
                IVIZZARD.SetReviewItemFixedText(vizcore, review.ID, true);
            }            

            // The cell shows the stored title with each "\n" replaced by a single space, so a
            // split coordinate title is shown on one line.
            string cellText = string.Empty;
            if (!string.IsNullOrEmpty(review.Title))
            {
                cellText = review.Title.Replace("\n", " ");                
            }

            e.Node.SetValue(0, cellText);
        }

        /// <summary>
        /// Rejects an empty cell edit so that a review title can never be blank. The editor stays
        /// open with the error text.
        /// </summary>
        void treeListView_ValidatingEditor(object sender, DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventArgs e)
        {
            if (string.IsNullOrEmpty((string)e.Value))
            {
                e.ErrorText = "공백을 입력하면 안됩니다.";
                e.Valid = false;
            }
        }

        /// <summary>
        /// Propagates the user's check toggle to the whole subtree and to engine visibility. The
        /// handler detaches itself so that UpdateShow setting Checked on descendants does not fire
        /// it again.
        /// </summary>
        void treeListView_AfterCheckNode(object sender, NodeEventArgs e)
        {
            int id = GetReviewVO(e.Node).ID;
            treeListView.BeginUpdate();
            treeListView.AfterCheckNode -= treeListView_AfterCheckNode;
            IVIZZARD.EnableRender(vizcore, false);
            UpdateShow(e.Node, e.Node.Checked);
            IVIZZARD.EnableRender(vizcore, true);
            treeListView.AfterCheckNode += treeListView_AfterCheckNode;
            treeListView.EndUpdate();
        }

        /// <summary>
        /// Swaps a folder's icon to the open image, index 7. Other kinds keep their icon.
        /// </summary>
        void treeListView_AfterExpand(object sender, NodeEventArgs e)
        {
            ReviewVO review = GetReviewVO(e.Node);

            if (review.Review_Kind == Review_Kind.RK_FOLDER)
            {
                // Open Icon
                e.Node.ImageIndex = 7;
                e.Node.SelectImageIndex = 7;
            }
        }

        /// <summary>
        /// Restores the closed folder image, index 6.
        /// </summary>
        void treeListView_AfterCollapse(object sender, NodeEventArgs e)
        {
            ReviewVO review = GetReviewVO(e.Node);

            if (review.Review_Kind == Review_Kind.RK_FOLDER)
            {
                // Close Icon
                e.Node.ImageIndex = 6;
                e.Node.SelectImageIndex = 6;
            }
        }

        #region Drag And Drop

        /// <summary>
        /// Applies a drop to the engine's parent links. For Before/After, the drop target's parent
        /// (or -1 at the top level) becomes the new parent. For AsChild, the target folder becomes
        /// the new parent.
        /// </summary>
        void treeListView_DragDrop(object sender, DragEventArgs e)
        {
            if (e.Effect != DragDropEffects.None)
            {
                DXDragEventArgs args = treeListView.GetDXDragEventArgs(e);

                switch (args.DragInsertPosition)
                {
                    case DragInsertPosition.Before:
                    case DragInsertPosition.After:
                        #region Before / After

                        DevExpress.XtraTreeList.TreeListHitInfo dropHitInfo = treeListView.CalcHitInfo(treeListView.PointToClient(new System.Drawing.Point(e.X, e.Y)));

                        if (dropHitInfo.Node != null)
                        {
                            TreeListNode parentNode = dropHitInfo.Node.ParentNode;
                            TreeListNode dragNode = e.Data.GetData(typeof(TreeListNode)) as TreeListNode;
                            ReviewVO reviewParent = null;
                            ReviewVO dragReview = GetReviewVO(dragNode);
                            if (parentNode != null)
                                reviewParent = GetReviewVO(parentNode);

                            // Only the review's parent is changed in the engine here. Its position
                            // among siblings is sent later, when AfterDragNode calls
                            // UpdateReviewSequence.
                            IVIZZARD.MoveReview(vizcore, dragReview.ID, parentNode == null ? -1 : reviewParent.ID);
                            // The other selected nodes are moved to the same parent at consecutive
                            // indexes, starting from the dragged node's current index. Example:
                            // the dragged node is at index 2 and two more are selected, so they
                            // are placed at 2 and 3.
                            int nodeIndex = treeListView.GetNodeIndex(dragNode);
                            for (int i = 0; i < treeListView.Selection.Count; i++)
                            {
                                TreeListNode node = treeListView.Selection[i];
                                if (node == dragNode) continue;
                                ReviewVO reviewSel = GetReviewVO(node);
                                treeListView.MoveNode(node, parentNode);
                                treeListView.SetNodeIndex(node, nodeIndex);
                                nodeIndex++;
                                IVIZZARD.MoveReview(vizcore, reviewSel.ID, parentNode == null ? -1 : reviewParent.ID);
                            }
                        }
                        #endregion
                        break;
                    case DragInsertPosition.AsChild:
                        #region AsChild

                        DevExpress.XtraTreeList.TreeListHitInfo hitInfo = treeListView.CalcHitInfo(treeListView.PointToClient(new System.Drawing.Point(e.X, e.Y)));

                        if (hitInfo.Node != null)
                        {
                            ReviewVO review = null;
                            review = GetReviewVO(hitInfo.Node);
                            // Dropping onto a non-folder is refused with a message, and the drop
                            // effect is cleared.
                            if(review.Review_Kind != Review_Kind.RK_FOLDER)
                            {
                                MessageBox.Show("폴더하위에만 이동 할 수 있습니다.", "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                e.Effect = DragDropEffects.None;
                                return;
                            }

                            TreeListNode targetNode = hitInfo.Node;
                            TreeListNode dragNode = e.Data.GetData(typeof(TreeListNode)) as TreeListNode;
                            ReviewVO Dragreview = GetReviewVO(dragNode);
                            ReviewVO reviewParent = GetReviewVO(targetNode);                            

                            IVIZZARD.MoveReview(vizcore, Dragreview.ID, targetNode == null ? -1 : reviewParent.ID);
                            int SelectedIndex = treeListView.GetNodeIndex(dragNode);
                            // Other selected reviews are reparented in the engine only. Their tree
                            // nodes are not moved here.
                            for (int i = 0; i < treeListView.Selection.Count; i++)
                            {
                                TreeListNode node = treeListView.Selection[i];
                                if (node == dragNode) continue;
                                ReviewVO reviewSel = GetReviewVO(node);
                                IVIZZARD.MoveReview(vizcore, reviewSel.ID, reviewParent.ID);
                            }
                        }
                        #endregion
                        break;
                    default:
                        break;
                }
            }
        }

        void treeListView_QueryContinueDrag(object sender, QueryContinueDragEventArgs e)
        {
            
        }

        /// <summary>
        /// Refuses an AsChild drop when the node under the cursor is not a folder. Before and After
        /// positions are allowed at any node.
        /// </summary>
        void treeListView_DragOver(object sender, DragEventArgs e)
        {
            #region Condition Check
            DXDragEventArgs args = treeListView.GetDXDragEventArgs(e);

            switch (args.DragInsertPosition)
            {
                case DragInsertPosition.AsChild:
                    #region AsChild
                    DevExpress.XtraTreeList.TreeListHitInfo hitInfo = treeListView.CalcHitInfo(treeListView.PointToClient(new System.Drawing.Point(e.X, e.Y)));

                    if (hitInfo.Node != null)
                    {
                        ReviewVO review = null;
                        review = GetReviewVO(hitInfo.Node);
                        if (review.Review_Kind != Review_Kind.RK_FOLDER)
                        {
                            e.Effect = DragDropEffects.None;
                            return;
                        }
                    }          
                    #endregion
                    break;
                case DragInsertPosition.Before:
                    return;
                case DragInsertPosition.After:
                    return;
            }
            #endregion
        }

        /// <summary>
        /// Sends the engine the full ID order after the drag, compared with the order captured in
        /// treeListView_BeforeDragNode.
        /// </summary>
        void treeListView_AfterDragNode(object sender, NodeEventArgs e)
        {
            UpdateReviewSequence();

        }

        /// <summary>
        /// Both orders come from the tree's full node list, so they cover the same IDs and differ
        /// only where the drag moved nodes.
        /// </summary>
        void UpdateReviewSequence()
        {
            AfterReviewSequence = new List<int>();

            List<TreeListNode> afterNodeList = treeListView.GetNodeList();
            for (int i = 0; i < afterNodeList.Count; i++)
            {
                var review = GetReviewVO(afterNodeList[i]);
                AfterReviewSequence.Add(review.ID);
            }
            IVIZZARD.OrderReview(vizcore, BeforeReviewSequence.ToArray(), AfterReviewSequence.ToArray(), AfterReviewSequence.Count);
        }


        /// <summary>
        /// Captures the whole tree's review ID order before a drag starts, which
        /// UpdateReviewSequence needs when the drag ends.
        /// </summary>
        void treeListView_BeforeDragNode(object sender, BeforeDragNodeEventArgs e)
        {
            DragParentNode = e.Node.ParentNode;

            BeforeReviewSequence = new List<int>();
            List<TreeListNode> beforeNodeList = treeListView.GetNodeList();
            for (int i = 0; i < beforeNodeList.Count; i++)
            {
                ReviewVO review = GetReviewVO(beforeNodeList[i]);
                this.BeforeReviewSequence.Add(review.ID);
                // Node IDs are appended without the list being reset first.
                this.BeforeNodeSequence.Add(beforeNodeList[i].Id);
            }
        }

        #endregion

        /// <summary>
        /// Mirrors the tree selection into the engine. The hit test uses the control's client
        /// coordinates, which match the tree's because treeListView fills the control from (0,0).
        /// </summary>
        void treeListView_Click(object sender, EventArgs e)
        {
            // A single click turns cell editing back on after a double-click has turned it off.
            treeListView.OptionsBehavior.Editable = true;
            DevExpress.XtraTreeList.TreeListHitInfo hitInfo = treeListView.CalcHitInfo(this.PointToClient(System.Windows.Forms.Control.MousePosition));
            if (hitInfo.Node == null)
            {
                ClearSelection();
                return;
            }

            IVIZZARD.DeselectReviewItemAll(vizcore);
            
            for (int i = 0; i < treeListView.Selection.Count; i++)
            {
                TreeListNode node = treeListView.Selection[i];
                ReviewVO review = GetReviewVO(node);
                int ReviewID = GetReviewVO(node).ID;
                // If any selected node is a folder, the method returns here. Items already added
                // stay selected in the engine, and the clicked node is not added.
                if (review.Review_Kind == Review_Kind.RK_FOLDER) return;                
                IVIZZARD.AddSelectedReviewItem(vizcore, ReviewID);                
            }

            ReviewVO selectedreview = GetReviewVO(hitInfo.Node);
            IVIZZARD.AddSelectedReviewItem(vizcore, selectedreview.ID); 
        }

        

        /// <summary>
        /// Editing is turned off so the double-click does not open the cell editor. The clicked
        /// review is then made the engine's selection.
        /// </summary>
        void treeListView_DoubleClick(object sender, EventArgs e)
        {
            treeListView.OptionsBehavior.Editable = false;
            DevExpress.XtraTreeList.TreeListHitInfo hitInfo = treeListView.CalcHitInfo(this.PointToClient(System.Windows.Forms.Control.MousePosition));
            if (hitInfo.Node == null)
            {
                ClearSelection();
                return;
            }
            ReviewVO review = GetReviewVO(hitInfo.Node);
            IVIZZARD.SetSeletedReviewItem(vizcore, review.ID);
        }


        /// <summary>
        /// Chooses which menu items to show. Empty space shows the folder, sort and delete-all
        /// items and the show-all/hide-all items. A multi-selection shows delete, show and hide. A
        /// single folder shows add folder, rename and delete, and a single item shows rename,
        /// delete, show and hide. tmOption is never hidden, and the two comment items stay hidden
        /// in every branch.
        /// </summary>
        private void contextMenuStrip1_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {            
            TreeListHitInfo hitInfo = treeListView.CalcHitInfo(this.PointToClient(System.Windows.Forms.Control.MousePosition));
            // Stored for the item handlers, which run after the menu closes and the cursor has
            // moved.
            seletedNode = hitInfo.Node;
            ReviewVO review = null;
            if (seletedNode != null) review = GetReviewVO(seletedNode);

            tmAddFolder.Visible = false;
            tmSort.Visible = false;
            tmAllDelete.Visible = false;
            tmAddComment.Visible = false;
            tmViewComment.Visible = false;
            tmReName.Visible = false;
            tmDelete.Visible = false;
            tmShow.Visible = false;
            tmHide.Visible = false;
            tmAllShow.Visible = false;
            tmAllHide.Visible = false;
            tmSaveReview.Visible = false;

            if (hitInfo.Node == null)
            {
                tmAddFolder.Visible = true;
                tmSort.Visible = true;
                tmAllDelete.Visible = true;
                tmAllShow.Visible = true;
                tmAllHide.Visible = true;
                // Saving review information is offered only when the product's major type is
                // DAView.
                if (Jalrirel.VIZZARD.Configuration.ProductMajorType == ProductMajorTypes.DAView)
                    tmSaveReview.Visible = true;
            }
            else
            {
                if (treeListView.Selection.Count > 1)
                {
                    tmDelete.Visible = true;
                    tmShow.Visible = true;
                    tmHide.Visible = true;
                }
                else
                {
                    if (review.Review_Kind == Review_Kind.RK_FOLDER)
                    {
                        tmAddFolder.Visible = true;
                        tmReName.Visible = true;
                        tmDelete.Visible = true;
                    }
                    else
                    {
                        tmReName.Visible = true;
                        tmDelete.Visible = true;
                        tmShow.Visible = true;
                        tmHide.Visible = true;
                    }
                }
            }
        }

        /// <summary>
        /// Creates a numbered folder in the engine and the tree. It goes under the right-clicked
        /// node if that node is a folder, and otherwise at the top level, which is passed to the
        /// engine as parent ID 0.
        /// </summary>
        private void tmAddFolder_Click(object sender, EventArgs e)
        {
            TreeListNode node = null;
            ReviewVO review = null;
            if (seletedNode != null)
            {
                review = GetReviewVO(seletedNode);
                if (review.Review_Kind == Review_Kind.RK_FOLDER)
                    node = seletedNode;
            }

            string name = GetNewBoxFolderName();
            int retid = IVIZZARD.AddReviewFolder(vizcore, name, node == null ? 0 : review.ID, FolderKind.MarkupView);
            // When the engine returns ID 0, the folder is added a second time and the review with
            // ID 0 is deleted, so the node gets the second call's ID.
            if (retid == 0)
            {
                retid = IVIZZARD.AddReviewFolder(vizcore, name, node == null ? 0 : review.ID, FolderKind.MarkupView);
                IVIZZARD.DeleteReview(vizcore, 0);
            }

            ReviewVO rv = new ReviewVO();
            rv.Title = name;
            rv.Review_Kind = Review_Kind.RK_FOLDER;
            rv.ID = retid;

            list.Add(rv);

            TreeListNode n = treeListView.AppendNode(new object[] { rv.Title }, node, rv);
            n.Checked = true;
            n.ImageIndex = 6;
            n.SelectImageIndex = 6;
            n.Selected = true;
            if (node != null)
                node.ExpandAll();
        }

        /// <summary>
        /// Sorts every level of the tree and reorders the engine to match.
        /// </summary>
        private void tmSort_Click(object sender, EventArgs e)
        {
            Sorting(treeListView.Nodes);
        }

        /// <summary>
        /// Clears all markups and measurements in the engine, then rebuilds the tree from what is
        /// left.
        /// </summary>
        private void tmAllDelete_Click(object sender, EventArgs e)
        {
            IVIZZARD.DeleteAllMarkup(vizcore);
            IVIZZARD.DeleteAllMeasurement(vizcore);
            ReDraw(true);
        }

        /// <summary>
        /// Adds a comment to the right-clicked review, with the machine's host name as author, then
        /// asks subscribers to refresh that review's comments.
        /// </summary>
        private void tmAddComment_Click(object sender, EventArgs e)
        {
            ReviewVO review = GetReviewVO(seletedNode);

            FrmCommnent frm = new FrmCommnent();
            if (frm.ShowDialog() != System.Windows.Forms.DialogResult.OK)
                return;

            int ret = IVIZZARD.AddMarkupComment(vizcore, review.ID, frm.Description, Dns.GetHostName());
            if (OnRefreshComments != null)
                OnRefreshComments(review.ID);

        }

        private void tmViewComment_Click(object sender, EventArgs e)
        {
            ReviewVO review = GetReviewVO(seletedNode);
            if (OnRefreshComments != null)
                OnRefreshComments(review.ID);
        }

        /// <summary>
        /// Opens the same attribute dialog as UpdateReview for the right-clicked node.
        /// </summary>
        private void tmReName_Click(object sender, EventArgs e)
        {
            ReviewVO review = GetReviewVO(seletedNode);
            UpdateReview(review.ID);
        }

        /// <summary>
        /// Deletes every selected node and its subtree. When nothing is selected, it deletes the
        /// right-clicked node.
        /// </summary>
        private void tmDelete_Click(object sender, EventArgs e)
        {
            if (treeListView.Selection.Count > 0)
            {
                // The selection is copied first because deleting nodes changes
                // treeListView.Selection while it is being walked.
                List<TreeListNode> nodeList = new List<TreeListNode>();
                for (int i = 0; i < treeListView.Selection.Count; i++)
                {
                    TreeListNode node = treeListView.Selection[i];
                    nodeList.Add(node);
                }
                for (int i = nodeList.Count - 1; i >= 0; i--)
                {
                    TreeListNode node = nodeList[i];
                    if(node == null)
                    {
                        continue;
                    }
                    ReviewVO review2 = GetReviewVO(node);
                    DeleteReviewItem(node);
                }
            }
            else
                DeleteReviewItem(seletedNode);
            // Rendering is switched back on after the deletes.
            IVIZZARD.EnableRender(vizcore, true);
        }

        /// <summary>
        /// Shows every selected node and its subtree. The check handler is detached because
        /// UpdateShow sets Checked itself.
        /// </summary>
        private void tmShow_Click(object sender, EventArgs e)
        {
            treeListView.BeginUpdate();
            treeListView.AfterCheckNode -= treeListView_AfterCheckNode;
            IVIZZARD.EnableRender(vizcore, false);
            for (int i = 0; i < treeListView.Selection.Count; i++)
                UpdateShow(treeListView.Selection[i], true);
            IVIZZARD.EnableRender(vizcore, true);
            treeListView.AfterCheckNode += treeListView_AfterCheckNode;
            treeListView.EndUpdate();
        }

        /// <summary>
        /// Hides every selected node and its subtree, with the same handler detachment and render
        /// batching as tmShow_Click.
        /// </summary>
        private void tmHide_Click(object sender, EventArgs e)
        {
            treeListView.BeginUpdate();
            treeListView.AfterCheckNode -= treeListView_AfterCheckNode;
            IVIZZARD.EnableRender(vizcore, false);
            for (int i = 0; i < treeListView.Selection.Count; i++)
                UpdateShow(treeListView.Selection[i], false);
            IVIZZARD.EnableRender(vizcore, true);
            treeListView.AfterCheckNode += treeListView_AfterCheckNode;
            treeListView.EndUpdate();
        }

        /// <summary>
        /// Shows every top-level node and, through UpdateShow, everything below it.
        /// </summary>
        private void tmAllShow_Click(object sender, EventArgs e)
        {
            treeListView.BeginUpdate();
            treeListView.AfterCheckNode -= treeListView_AfterCheckNode;
            IVIZZARD.EnableRender(vizcore, false);
            for (int i = 0; i < treeListView.Nodes.Count; i++)
                UpdateShow(treeListView.Nodes[i], true);
            IVIZZARD.EnableRender(vizcore, true);
            treeListView.AfterCheckNode += treeListView_AfterCheckNode;
            treeListView.EndUpdate();
        }

        /// <summary>
        /// Hides every top-level node and everything below it.
        /// </summary>
        private void tmAllHide_Click(object sender, EventArgs e)
        {
            treeListView.BeginUpdate();
            treeListView.AfterCheckNode -= treeListView_AfterCheckNode;
            IVIZZARD.EnableRender(vizcore, false);
            for (int i = 0; i < treeListView.Nodes.Count; i++)
                UpdateShow(treeListView.Nodes[i], false);
            IVIZZARD.EnableRender(vizcore, true);
            treeListView.AfterCheckNode += treeListView_AfterCheckNode;
            treeListView.EndUpdate();
        }

        /// <summary>
        /// Opens the review option dialog bound to the engine control. Its result is not read here.
        /// </summary>
        private void tmOption_Click(object sender, EventArgs e)
        {            
            FrmReviewOption frm = new FrmReviewOption(vizcore);
            frm.ShowDialog();
        }

        /// <summary>
        /// Exports the engine's review data to a file the user chooses. Nothing happens when no
        /// model is open.
        /// </summary>
        private void tmSaveReview_Click(object sender, EventArgs e)
        {
            if (OpenFile3DManager.IsEmpty())
                return;

            SaveFileDialog dialog = new SaveFileDialog();
            dialog.Title = ResourceManager.GetResource("TXT0217", "저장");
            dialog.RestoreDirectory = true;
            dialog.Filter = Jalrirel.VIZZARD.Configuration.FileFilter.ReviewExportFileFilter;
            if (dialog.ShowDialog() != System.Windows.Forms.DialogResult.OK)
                return;

            // FilterIndex starts at 1. The first filter entry uses SaveAsReviewFile, and every
            // other entry uses the XML export.
            if (dialog.FilterIndex == 1)
                IVIZZARD.SaveAsReviewFile(vizcore, dialog.FileName);
            else
                IVIZZARD.SaveAsReviewXmlFile(vizcore, dialog.FileName);
        }

        /// <summary>
        /// Disposes the designer container, which owns the context menu and the image collection.
        /// </summary>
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
        /// Builds the designer controls and wires every tree and menu event handler used above.
        /// Multiple-node dragging with Advanced drop mode produces the Before, After and AsChild
        /// positions the drag handlers switch on. The imgList key order defines the ImageIndex
        /// values used in NewNode and in the expand and collapse handlers.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MarkupControl));
            this.treeListView = new DevExpress.XtraTreeList.TreeList();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tmAddFolder = new System.Windows.Forms.ToolStripMenuItem();
            this.tmSort = new System.Windows.Forms.ToolStripMenuItem();
            this.tmAllDelete = new System.Windows.Forms.ToolStripMenuItem();
            this.tmAddComment = new System.Windows.Forms.ToolStripMenuItem();
            this.tmViewComment = new System.Windows.Forms.ToolStripMenuItem();
            this.tmReName = new System.Windows.Forms.ToolStripMenuItem();
            this.tmDelete = new System.Windows.Forms.ToolStripMenuItem();
            this.tmShow = new System.Windows.Forms.ToolStripMenuItem();
            this.tmHide = new System.Windows.Forms.ToolStripMenuItem();
            this.tmAllShow = new System.Windows.Forms.ToolStripMenuItem();
            this.tmAllHide = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.tmOption = new System.Windows.Forms.ToolStripMenuItem();
            this.tmSaveReview = new System.Windows.Forms.ToolStripMenuItem();
            this.imgList = new DevExpress.Utils.ImageCollection(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.treeListView)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgList)).BeginInit();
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
            this.treeListView.OptionsView.ShowCheckBoxes = true;
            this.treeListView.OptionsView.ShowColumns = false;
            this.treeListView.OptionsView.ShowIndicator = false;
            this.treeListView.OptionsView.ShowVertLines = false;
            this.treeListView.PreviewFieldName = "ID";
            this.treeListView.SelectImageList = this.imgList;
            this.treeListView.Size = new System.Drawing.Size(324, 513);
            this.treeListView.TabIndex = 1;
            this.treeListView.BeforeDragNode += new DevExpress.XtraTreeList.BeforeDragNodeEventHandler(this.treeListView_BeforeDragNode);
            this.treeListView.AfterExpand += new DevExpress.XtraTreeList.NodeEventHandler(this.treeListView_AfterExpand);
            this.treeListView.AfterCollapse += new DevExpress.XtraTreeList.NodeEventHandler(this.treeListView_AfterCollapse);
            this.treeListView.AfterDragNode += new DevExpress.XtraTreeList.AfterDragNodeEventHandler(this.treeListView_AfterDragNode);
            this.treeListView.AfterCheckNode += new DevExpress.XtraTreeList.NodeEventHandler(this.treeListView_AfterCheckNode);
            this.treeListView.ValidatingEditor += new DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventHandler(this.treeListView_ValidatingEditor);
            this.treeListView.CellValueChanged += new DevExpress.XtraTreeList.CellValueChangedEventHandler(this.treeListView_CellValueChanged);
            this.treeListView.Click += new System.EventHandler(this.treeListView_Click);
            this.treeListView.DragDrop += new System.Windows.Forms.DragEventHandler(this.treeListView_DragDrop);
            this.treeListView.DragOver += new System.Windows.Forms.DragEventHandler(this.treeListView_DragOver);
            this.treeListView.QueryContinueDrag += new System.Windows.Forms.QueryContinueDragEventHandler(this.treeListView_QueryContinueDrag);
            this.treeListView.DoubleClick += new System.EventHandler(this.treeListView_DoubleClick);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tmAddFolder,
            this.tmSort,
            this.tmAllDelete,
            this.tmAddComment,
            this.tmViewComment,
            this.tmReName,
            this.tmDelete,
            this.tmShow,
            this.tmHide,
            this.tmAllShow,
            this.tmAllHide,
            this.toolStripSeparator1,
            this.tmOption,
            this.tmSaveReview});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(181, 318);
            this.contextMenuStrip1.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuStrip1_Opening);
            // 
            // tmAddFolder
            // 
            this.tmAddFolder.Image = global::Jalrirel.VIZZARD.Properties.Resources.NewFolderSmall;
            this.tmAddFolder.Name = "tmAddFolder";
            this.tmAddFolder.Size = new System.Drawing.Size(180, 22);
            this.tmAddFolder.Text = "폴더 생성";
            this.tmAddFolder.Click += new System.EventHandler(this.tmAddFolder_Click);
            // 
            // tmSort
            // 
            this.tmSort.Image = global::Jalrirel.VIZZARD.Properties.Resources.정렬_16;
            this.tmSort.Name = "tmSort";
            this.tmSort.Size = new System.Drawing.Size(180, 22);
            this.tmSort.Text = "정렬";
            this.tmSort.Click += new System.EventHandler(this.tmSort_Click);
            // 
            // tmAllDelete
            // 
            this.tmAllDelete.Image = global::Jalrirel.VIZZARD.Properties.Resources.모두삭제_16;
            this.tmAllDelete.Name = "tmAllDelete";
            this.tmAllDelete.Size = new System.Drawing.Size(180, 22);
            this.tmAllDelete.Text = "모두삭제";
            this.tmAllDelete.Click += new System.EventHandler(this.tmAllDelete_Click);
            // 
            // tmAddComment
            // 
            this.tmAddComment.Image = global::Jalrirel.VIZZARD.Properties.Resources.Control_공통_주석추가_16;
            this.tmAddComment.Name = "tmAddComment";
            this.tmAddComment.Size = new System.Drawing.Size(180, 22);
            this.tmAddComment.Text = "주석 추가";
            this.tmAddComment.Click += new System.EventHandler(this.tmAddComment_Click);
            // 
            // tmViewComment
            // 
            this.tmViewComment.Image = global::Jalrirel.VIZZARD.Properties.Resources.Control_공통_주석보기_16;
            this.tmViewComment.Name = "tmViewComment";
            this.tmViewComment.Size = new System.Drawing.Size(180, 22);
            this.tmViewComment.Text = "주석 보기";
            this.tmViewComment.Click += new System.EventHandler(this.tmViewComment_Click);
            // 
            // tmReName
            // 
            this.tmReName.Image = global::Jalrirel.VIZZARD.Properties.Resources.Control_공통_이름바꾸기_16;
            this.tmReName.Name = "tmReName";
            this.tmReName.Size = new System.Drawing.Size(180, 22);
            this.tmReName.Text = "이름 바꾸기";
            this.tmReName.Click += new System.EventHandler(this.tmReName_Click);
            // 
            // tmDelete
            // 
            this.tmDelete.Image = global::Jalrirel.VIZZARD.Properties.Resources.선택삭제_16;
            this.tmDelete.Name = "tmDelete";
            this.tmDelete.Size = new System.Drawing.Size(180, 22);
            this.tmDelete.Text = "삭제";
            this.tmDelete.Click += new System.EventHandler(this.tmDelete_Click);
            // 
            // tmShow
            // 
            this.tmShow.Image = global::Jalrirel.VIZZARD.Properties.Resources.Control_공통_보이기_16;
            this.tmShow.Name = "tmShow";
            this.tmShow.Size = new System.Drawing.Size(180, 22);
            this.tmShow.Text = "보이기";
            this.tmShow.Click += new System.EventHandler(this.tmShow_Click);
            // 
            // tmHide
            // 
            this.tmHide.Image = global::Jalrirel.VIZZARD.Properties.Resources.Control_공통_숨기기_16;
            this.tmHide.Name = "tmHide";
            this.tmHide.Size = new System.Drawing.Size(180, 22);
            this.tmHide.Text = "숨기기";
            this.tmHide.Click += new System.EventHandler(this.tmHide_Click);
            // 
            // tmAllShow
            // 
            this.tmAllShow.Image = global::Jalrirel.VIZZARD.Properties.Resources.Control_공통_모두보이기_16;
            this.tmAllShow.Name = "tmAllShow";
            this.tmAllShow.Size = new System.Drawing.Size(180, 22);
            this.tmAllShow.Text = "모두 보이기";
            this.tmAllShow.Click += new System.EventHandler(this.tmAllShow_Click);
            // 
            // tmAllHide
            // 
            this.tmAllHide.Image = global::Jalrirel.VIZZARD.Properties.Resources.Control_공통_모두숨기기_16;
            this.tmAllHide.Name = "tmAllHide";
            this.tmAllHide.Size = new System.Drawing.Size(180, 22);
            this.tmAllHide.Text = "모두 숨기기";
            this.tmAllHide.Click += new System.EventHandler(this.tmAllHide_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(177, 6);
            // 
            // tmOption
            // 
            this.tmOption.Name = "tmOption";
            this.tmOption.Size = new System.Drawing.Size(180, 22);
            this.tmOption.Text = "옵션";
            this.tmOption.Click += new System.EventHandler(this.tmOption_Click);
            // 
            // tmSaveReview
            // 
            this.tmSaveReview.Name = "tmSaveReview";
            this.tmSaveReview.Size = new System.Drawing.Size(180, 22);
            this.tmSaveReview.Text = "리뷰정보 저장";
            this.tmSaveReview.Click += new System.EventHandler(this.tmSaveReview_Click);
            // 
            // imgList
            // 
            this.imgList.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imgList.ImageStream")));
            this.imgList.Images.SetKeyName(0, "좌표_16.png");
            this.imgList.Images.SetKeyName(1, "거리_16.png");
            this.imgList.Images.SetKeyName(2, "각도_16.png");
            this.imgList.Images.SetKeyName(3, "표면노트_16.png");
            this.imgList.Images.SetKeyName(4, "2d노트_16.png");
            this.imgList.Images.SetKeyName(5, "3D노트_16.png");
            this.imgList.Images.SetKeyName(6, "tree_close.gif");
            this.imgList.Images.SetKeyName(7, "tree_open.gif");
            this.imgList.Images.SetKeyName(8, "IDB_TOOLBAR_LMEASURE.bmp");
            this.imgList.Images.SetKeyName(9, "IDB_TOOLBAR_PMEASURE16_2.bmp");
            this.imgList.Images.SetKeyName(10, "IDB_TOOLBAR_PMEASURE16_4.bmp");
            this.imgList.Images.SetKeyName(11, "IDB_TOOLBAR_PMEASURE24_6.bmp");
            this.imgList.Images.SetKeyName(12, "DistanceX.bmp");
            this.imgList.Images.SetKeyName(13, "DistanceY.bmp");
            this.imgList.Images.SetKeyName(14, "DistanceZ.bmp");
            this.imgList.Images.SetKeyName(15, "MinDistance.bmp");
            this.imgList.Images.SetKeyName(16, "ParallelPlane.bmp");
            this.imgList.Images.SetKeyName(17, "AddGeoLinkedAreaMeasure.png");
            this.imgList.Images.SetKeyName(18, "DistanceCustomAxisMeasure.png");
            this.imgList.Images.SetKeyName(19, "GeoLinkedDistanceMeasure.png");
            this.imgList.Images.SetKeyName(20, "209_측정_속성측정_바운드박스_16.png");
            this.imgList.Images.SetKeyName(21, "AddGeoLinkedDistanceXAxisMeasure.png");
            this.imgList.Images.SetKeyName(22, "AddGeoLinkedDistanceYAxisMeasure.png");
            this.imgList.Images.SetKeyName(23, "AddGeoLinkedDistanceZAxisMeasure.png");
            // 
            // MarkupControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.treeListView);
            this.Name = "MarkupControl";
            this.Size = new System.Drawing.Size(324, 513);
            ((System.ComponentModel.ISupportInitialize)(this.treeListView)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.imgList)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
     }
}
