/*
 * Shows the engine's review items, folders and user views, as a tree built from
 * IVIZZARD.GetUserViews, with a paged thumbnail gallery for the selected node below it. Every
 * change (create, rename, move, sort, delete, import) is sent to the engine through IVIZZARD
 * first; the tree, the ReviewVO list and the snapshot cache are then updated to match, either by
 * hand or by a ReDraw rebuild. NoUpdate blocks ReDraw while a new view is half built, and
 * draw-mode creation is split across NewUserViewWithDraw and FinishUserviewWithDraw, which must be
 * called in that order. Clicks, menus and the gallery tell the host what to show through
 * OnRefreshComments, OnReSetUserViewMode and OnHideComnments. A timer steps through top-level
 * views for playback, and further actions export to a review file, Excel or PPT, or print a
 * gallery image using the configured margins and zoom.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using System.ComponentModel;
using Jalrirel.VIZZARD.Dialogs;
using Jalrirel.VIZZARD.Interface;
using Jalrirel.VIZZARD.Properties;
using AxVIZCore3DLib;
using System.Text.RegularExpressions;
using System.Drawing;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraBars.Ribbon.ViewInfo;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using Jalrirel.VIZZARD.Util;

namespace Jalrirel.VIZZARD.Controls
{
    /// <summary>
    /// Tree of saved views and folders over the engine's review items, with a thumbnail gallery
    /// below and comment, export, print and slideshow actions.
    /// </summary>
    public class ViewSettingControl : XtraUserControl
    {
        /// <summary>
        /// While true, ReDraw returns without touching the tree.
        /// </summary>
        private bool NoUpdate = false;
        /// <summary>
        /// The engine control passed to every IVIZZARD call. ReDraw returns early while it is null,
        /// so the host must assign it before the first ReDraw can fill the tree.
        /// </summary>
        public AxVIZCore3D vizcore;
        /// <summary>
        /// Raised in the code shown only after tmExport_Click has written the selected items to a
        /// review file.
        /// </summary>
        public event Action OnReviewDataChanged;
        /// <summary>
        /// Node under the cursor when the tree menu opened.
        /// </summary>
        private TreeListNode seletedNode = null;
        /// <summary>
        /// Holds the ReviewVO of each item in the tree. NewFolder, both NewUserView paths and
        /// tmAddFolder_Click append to it, DeleteReviewItem removes from it, and the name
        /// generators scan it for the highest number already used.
        /// </summary>
        private List<PeldaNo.ReviewVO> list = new List<PeldaNo.ReviewVO>();
        /// <summary>
        /// Set to true by NewUserViewWithDraw and back to false by FinishUserviewWithDraw; this
        /// class only writes it, so the host can read it to tell whether a drawn view is still
        /// pending.
        /// </summary>
        public bool IsUserViewWithDraw = false;
        /// <summary>
        /// The view created by NewUserViewWithDraw that still lacks a snapshot.
        /// FinishUserviewWithDraw captures the image for it and then resets this to null, so a
        /// second Finish call only leaves draw mode.
        /// </summary>
        public PeldaNo.ReviewVO CurrentUserViewWithDraw = null;
        /// <summary>
        /// Parent of the dragged node as it was before the drop; null when the node was at the
        /// root. AfterDragNode compares against it by reference.
        /// </summary>
        private TreeListNode DragParentNode;
        /// <summary>
        /// The gallery item under the cursor when the gallery menu opened, or null when the menu
        /// opened on empty space. The comment, remove and print handlers all act on it.
        /// </summary>
        GalleryItem SelectedGallay = null;
        /// <summary>
        /// Snapshot cache keyed by review ID; it survives ReDraw and is emptied only by Clear and
        /// deletions.
        /// </summary>
        public Dictionary<int, Bitmap> ImageLIst { get; set; }

        /// <summary>
        /// Receives the review ID whose comments should be shown, or -1 after deletions and in
        /// several folder cases, when no single view applies.
        /// </summary>
        public event Action<int> OnRefreshComments;
        /// <summary>
        /// Raised from ClearSelection, that is when a click or double-click lands on empty space
        /// and when a new item is about to be selected.
        /// </summary>
        public event Action OnHideComnments;

        /// <summary>
        /// Assigns each context-menu caption from its resource key, so calling it again after a
        /// language change refreshes the captions in place. The tree column caption is set once in
        /// Init_TreeList and is not refreshed here.
        /// </summary>
        public void SetLanguage()
        {
            this.tmNewView.Text = ResourceManager.GetResource("CM0102");
            this.tmAddFolder.Text = ResourceManager.GetResource("CM0103");
            this.tmSort.Text = ResourceManager.GetResource("CM0104");

            this.tmAllDelete.Text = ResourceManager.GetResource("CM0105");
            this.tmAddComment.Text = ResourceManager.GetResource("CM0106");
            this.tmViewComment.Text = ResourceManager.GetResource("CM0107");
            this.tmReName.Text = ResourceManager.GetResource("CM0108");
            this.tmDelete.Text = ResourceManager.GetResource("CM0109");
            this.tmDrawMode.Text = ResourceManager.GetResource("CM0110");
            this.tmDrawCancelMode.Text = ResourceManager.GetResource("CM0111");
            this.tmAutoPlayOneCycle.Text = ResourceManager.GetResource("CM0112");
            this.tmAutoPlay.Text = ResourceManager.GetResource("CM0113");
            this.tmAutoPlayInterval.Text = ResourceManager.GetResource("CM0114");
            this.cmGalleyAddCommnets.Text = ResourceManager.GetResource("CM0115");
            this.cmGalleyRemove.Text = ResourceManager.GetResource("CM0116");
            this.tmExportPPT.Text = ResourceManager.GetResource("CM0131");
            this.tmExportExcel.Text = ResourceManager.GetResource("CM0132");
            this.tmExport.Text = ResourceManager.GetResource("CM0135");
            this.tmImport.Text = ResourceManager.GetResource("CM0136");

            this.tmUpdate.Text = ResourceManager.GetResource("CM0141");
            this.tmMoveCamera.Text = ResourceManager.GetResource("CM0142", "카메라 이동");

            this.cmPrint.Text = ResourceManager.GetResource("CM0133");
            this.cmPrintOption.Text = ResourceManager.GetResource("CM0134");
        }
        /// <summary>
        /// The image cache is created before Init_TreeList; the tree stays empty until ReDraw or
        /// one of the creation methods adds nodes.
        /// </summary>
        public ViewSettingControl()
        {
            InitializeComponent();
            ImageLIst = new Dictionary<int, Bitmap>();
            Init_TreeList();
        }

        /// <summary>
        /// Returns the live list, not a copy; ReDraw replaces it with a new one.
        /// </summary>
        public List<PeldaNo.ReviewVO> GetUserViewList()
        {
            return list;
        }

        /// <summary>
        /// 사용자 뷰 선택 이벤트 
        /// </summary>
/// <param name="review">사용자 뷰 정보</param>
        public void SelectUserView(PeldaNo.ReviewVO review)
        {
            // The view must exist in the tree, since GetTreeNode returns null for an unknown ID.
            // The engine item is selected before listeners refresh comments and view mode.
            treeListView.Selection.Clear();
            TreeListNode node = GetTreeNode(review.ID);
            node.Selected = true;
            // The gallery is refilled from the node after it is selected, so it shows this view's
            // snapshot or, for a folder, its children.
            SetThumnail(node);
            VIZZARD.Interface.IVIZZARD.SetSeletedReviewItem(vizcore, review.ID);
            if (OnRefreshComments != null)
                OnRefreshComments.Invoke(review.ID);
            // Raised after the engine item and comments are updated, so a listener that resets the
            // view mode sees the new current item.
            if (OnReSetUserViewMode != null)
                OnReSetUserViewMode();
            this.treeListView.Refresh();
        }

        /// <summary>
        /// 해당 사용자 뷰 삭제 이벤트
        /// </summary>
/// <param name="review">사용자 뷰 정보</param>
        public void DeleteUserView(PeldaNo.ReviewVO review)
        {
            TreeListNode node = GetTreeNode(review.ID);
            // The whole subtree under the node is removed as well, from the engine, the cache, the
            // tree and the list.
            DeleteReviewItem(node);
        }

        /// <summary>
        /// One unbound column holds the title; NewNode and CellValueChanged write to column 0.
        /// </summary>
        private void Init_TreeList()
        {
            // BeginUpdate and EndUpdate bracket the column setup so the tree repaints once.
            treeListView.BeginUpdate();
            treeListView.Columns.Add();
            treeListView.Columns[0].Caption = ResourceManager.GetResource("TXT0084", "사용자 뷰");
            treeListView.Columns[0].VisibleIndex = 0;
            treeListView.EndUpdate();
        }

        /// <summary>
        /// 모든 사용자 뷰 데이터를 제거한다.
        /// </summary>
        public void Clear()
        {
            // Only local state is emptied; nothing is deleted in the engine, so a later ReDraw
            // brings every item back.
            list.Clear();
            treeListView.Nodes.Clear();
            ImageLIst.Clear();
            galleryControl1.Gallery.Groups.Clear();
        }

        /// <summary>
        /// 트리 리스트를 다시 그려준다.
        /// </summary>
        public void ReDraw()
        {
            // NoUpdate is set while a new view is being built; ReDraw then does nothing, so the
            // nodes being added are not wiped and rebuilt mid-creation.
            if (NoUpdate)
                return;
            if (vizcore == null)
                return;
            // BeginUnboundLoad and EndUnboundLoad bracket the whole rebuild, so the tree is not
            // refreshed once per appended node.
            treeListView.BeginUnboundLoad();
            // Removing all nodes drops the current selection and expand state; the rebuilt tree
            // has every folder expanded by ExpandAll below.
            treeListView.Nodes.Clear();
            List<PeldaNo.ReviewVO> reviewlist = VIZZARD.Interface.IVIZZARD.GetUserViews(vizcore);
            // The field is replaced by the engine's list, so a list obtained earlier from
            // GetUserViewList no longer tracks the tree.
            list = reviewlist;

            foreach (PeldaNo.ReviewVO review in reviewlist)
            {
                
                // A cached snapshot wins over what the engine item carries; only user views with
                // neither a cache entry nor a snapshot are fetched, and then cached.
                if (ImageLIst.ContainsKey(review.ID))
                {
                    review.UserViewSnapshot = ImageLIst[review.ID];
                }
                else
                {
                    if (review.Review_Kind == PeldaNo.Review_Kind.RK_USER_VIEW)
                    {
                        if (review.UserViewSnapshot == null)
                        {
                            ImageLIst.Add(review.ID, IVIZZARD.GetReviewItemImage(vizcore, review.ID));
                            review.UserViewSnapshot = ImageLIst[review.ID];
                        }
                    }
                }
                // Only roots (ParentID −1) start a branch; every other item is attached by Binding
                // under its parent. An item whose ParentID matches no loaded ID is not shown.
                if (review.ParentID == -1)
                {
                    TreeListNode node = NewNode(null, review);
                    Binding(node, reviewlist);
                }
            }
            // Every folder ends up expanded after a rebuild, whatever its state was before.
            treeListView.ExpandAll();
            treeListView.EndUnboundLoad();
        }
        /// <summary>
        /// Appends every item whose ParentID equals this node's ID, then recurses into it. Each
        /// level scans the whole list, so cost grows with item count times depth.
        /// </summary>
        private void Binding(TreeListNode node, List<PeldaNo.ReviewVO> item)
        {


            // The parent's ReviewVO is read back from the Tag that NewNode stored, so only its ID
            // is needed to find the children.
            PeldaNo.ReviewVO review = GetReviewVO(node);
            for (int ix = 0; ix < item.Count; ix++)
            {
                if (review.ID == item[ix].ParentID)
                {
                    TreeListNode newnode = NewNode(node, item[ix]);
                    // Each child found is recursed into at once, so siblings appear in the order
                    // they occur in the engine list and each subtree is filled before the next
                    // sibling.
                    if (newnode != null)
                        Binding(newnode, item);
                }
            }
        }
        /// <summary>
        /// Image indices follow imageCollection1: 0 closed folder, 1 open folder, 2 user view;
        /// AfterExpand and AfterCollapse swap 0 and 1.
        /// </summary>
        private TreeListNode NewNode(TreeListNode ParentNode, PeldaNo.ReviewVO item)
        {
            // The title becomes the single column value and the ReviewVO becomes the Tag;
            // GetReviewVO relies on that Tag for every later lookup.
            TreeListNode node = treeListView.AppendNode(new object[] { item.Title }, ParentNode, item);
            // The engine's Show and Select flags carry over to the node's check box and selection.
            node.Checked = item.Show;
            node.Selected = item.Select;
            // The ReviewVO keeps a back reference to its node; FinishUserviewWithDraw and the
            // playback tick use it to reach the node from the item.
            item.TreeListNode = node;
            // Kinds other than user view and folder keep the node's default image index.
            switch (item.Review_Kind)
            {
                case PeldaNo.Review_Kind.RK_USER_VIEW:
                    node.ImageIndex = 2;
                    node.SelectImageIndex = 2;
                    break;
                case PeldaNo.Review_Kind.RK_FOLDER:
                    node.ImageIndex = 0;
                    node.SelectImageIndex = 0;
                    break;
            }
            return node;
        }

        /// <summary>
        /// Also forgets tnAuto.
        /// </summary>
        private void ClearSelection()
        {
            // Clearing the tree selection first means the node selected right after becomes the
            // only selected one.
            this.treeListView.Selection.Clear();
            if (OnHideComnments != null)
                OnHideComnments();
            tnAuto = null;
        }

        /// <summary>
        /// Creates a folder at the root regardless of the current selection and returns its
        /// ReviewVO; the new node is appended directly, without a ReDraw.
        /// </summary>
        public PeldaNo.ReviewVO NewFolder(string NewFolderName)
        {
            // The folder is created at the root (parent −1) and its node appended at the tree's
            // top level.
            int id = IVIZZARD.AddReviewFolder(vizcore, NewFolderName, -1, PeldaNo.FolderKind.UserView);
            // An ID of 0 is not kept: a second folder is added and the item with ID 0 is deleted,
            // so the folder stored here carries the second ID.
            if (id == 0)
            {
                id = IVIZZARD.AddReviewFolder(vizcore, NewFolderName, -1, PeldaNo.FolderKind.UserView);
                IVIZZARD.DeleteReview(vizcore, 0);
            }
            PeldaNo.ReviewVO review = new PeldaNo.ReviewVO();
            review.Title = NewFolderName;
            review.Review_Kind = PeldaNo.Review_Kind.RK_FOLDER;
            review.ID = id;
            list.Add(review);
            TreeListNode node = treeListView.AppendNode(new object[] { review.Title }, null, review);
            // New folders start checked and with the closed-folder image; AfterExpand switches the
            // image to open once expanded.
            node.Checked = true;
            node.ImageIndex = 0;
            node.SelectImageIndex = 0;
            // ClearSelection also raises OnHideComnments, so the comment view is hidden while the
            // new folder is selected.
            ClearSelection();
            node.Selected = true;
            return review;
        }

        /// <summary>
        /// 사용자 뷰를 생성한다.
/// </summary>
        public PeldaNo.ReviewVO NewUserView()
        {
            // The new view goes into the first selected node only when it is a folder; with
            // nothing selected, or a user view selected even inside a folder, it is created at the
            // root.
            if (treeListView.Selection.Count > 0)
            {
                PeldaNo.ReviewVO review = GetReviewVO(treeListView.Selection[0]);
                if (review.Review_Kind == PeldaNo.Review_Kind.RK_FOLDER)
                {
                    return NewUserView(treeListView.Selection[0]);
                }
            }
            return NewUserView(null);
        }
        /// <summary>
        /// Builds the next default view title from the titles currently in list; the loop reads
        /// them from the end, though the order does not change the maximum found.
        /// </summary>
        public string GetNewUserName()
        {
            int max = 0;
            string title;
            for (int ix = list.Count - 1; ix >= 0; ix--)
            {
                // Matches "<TXT0085 text> <digits>"; the text is put into the pattern unescaped,
                // so it must not hold regex metacharacters.
                string checkTitle = "^" + ResourceManager.GetResource("TXT0085", "사용자뷰") + " (\\d+)$";
                string cTitle = list[ix].Title;
                if (!Regex.IsMatch(cTitle, checkTitle))
                    continue;
                // Removing the prefix and its space leaves only the digit run the pattern
                // captured, which Convert.ToInt32 turns into the number; leading zeros are
                // dropped, so "007" counts as 7.
                int i = Convert.ToInt32(cTitle.Replace(ResourceManager.GetResource("TXT0085", "사용자뷰") + " ", ""));
                if (max < i)
                    max = i;
            }
            // Highest number found plus one, padded to three digits: with "… 002" and "… 010"
            // present the result ends in "011"; past 999 it grows to four digits. Renamed titles
            // that do not fit the pattern are ignored.
            title = ResourceManager.GetResource("TXT0085", "사용자뷰") + " " + Convert.ToInt32(max + 1).ToString("000");
            return title;
        }
        /// <summary>
        /// Adds the bitmap or replaces the one already stored for that ID; tmUpdate_Click uses it
        /// so a refreshed snapshot overwrites the old one.
        /// </summary>
        public void AddImage(int ID, Bitmap bitmap)
        {
            if (ImageLIst.ContainsKey(ID)) ImageLIst[ID] = bitmap; else ImageLIst.Add(ID, bitmap);
        }

        /// <summary>
        /// 사용자 뷰를 생성한다.
        /// </summary>
        /// <param name="ParentNode">생성될 부모 노드</param>
        public PeldaNo.ReviewVO NewUserView(TreeListNode ParentNode)
        {
            // The wait cursor is shown for the engine calls and snapshot below and reset to
            // Default just before returning.
            this.Cursor = Cursors.WaitCursor;
            // NoUpdate stays set until the node has been appended, so any ReDraw reached before
            // that point leaves the tree alone.
            NoUpdate = true;
            string title = GetNewUserName();
            // The engine item is created first; its returned ID is what the tree node, the cache
            // entry and the ReviewVO are keyed by.
            int id = IVIZZARD.AddUserView(vizcore, title, ResourceManager.GetResource("TXT0181", "Description"));
            int parentID = -1;
            if (ParentNode != null)
            {
                PeldaNo.ReviewVO SelectedReview = GetReviewVO(ParentNode);
                parentID = SelectedReview.ID;
                // The item is created at the root and then moved under the folder; review.ParentID
                // below is set to the same folder ID so the local data matches the engine.
                IVIZZARD.MoveReview(vizcore, id, SelectedReview.ID);
            }
            // The new item is made the engine's current item before its snapshot is taken; the
            // snapshot size follows SnapShotOption.
            VIZZARD.Interface.IVIZZARD.SetSeletedReviewItem(vizcore, id);
            Bitmap bitmap = null;
            if (Configuration.SnapShotOption.Size == SnapShotSize.CurrentSize)
                bitmap = IVIZZARD.SetReviewItemImageCurrentSize(vizcore, id, false);
            else
                bitmap = IVIZZARD.SetReviewItemImage(vizcore, id, Configuration.SnapShotOption.WidthSize, Configuration.SnapShotOption.HeightSize, false);
            // Dictionary.Add throws if the ID already has an image, so an ID returned for a new
            // view must not be in the cache.
            ImageLIst.Add(id, bitmap);
            PeldaNo.ReviewVO review = new PeldaNo.ReviewVO();
            review.ParentID = parentID;
            review.ID = id;
            review.Title = title;
            review.UserViewSnapshot = bitmap;
            review.Review_Kind = PeldaNo.Review_Kind.RK_USER_VIEW;
            // Guards against a null list before the append, since list is replaced from the engine
            // result in ReDraw.
            if (list == null)
                list = new List<PeldaNo.ReviewVO>();
            list.Add(review);
            ClearSelection();
            // NewNode appends under ParentNode, or at the top level when it is null, and stores
            // the ReviewVO as the node's Tag.
            TreeListNode node = NewNode(ParentNode, review);
            // Cleared before the gallery and selection updates, so a ReDraw triggered from here on
            // works normally.
            NoUpdate = false;
            SetThumnail(node);
            // With a parent, the gallery ends on the parent folder's thumbnails and the folder is
            // the selected node; at the root it ends on the new view itself.
            if (ParentNode != null)
            {
                SetThumnail(ParentNode);
                ParentNode.Expanded = true;
                ParentNode.Selected = true;
            }
            else
            {
                SetThumnail(node);
                node.Selected = true;
            }
            this.Cursor = Cursors.Default;
            return review;
        }
        /// <summary>
        /// Renames an item through the attribute dialog; the new text goes to the ReviewVO, then
        /// the tree cell, then the engine. An ID not present in the tree returns without showing
        /// the dialog.
        /// </summary>
        public void UpdateReview(int ID)
        {
            TreeListNode node = GetTreeNode(ID);
            if (node == null)
                return;
            // Empty text leaves the name unchanged.
            FrmAttribute FrmAttribute = new FrmAttribute(ResourceManager.GetResource("TXT0086", "수정"));
            if (FrmAttribute.ShowDialog() == DialogResult.OK)
            {
                if (!string.IsNullOrEmpty(FrmAttribute.Description))
                {
                    PeldaNo.ReviewVO review = GetReviewVO(node);
                    review.Title = FrmAttribute.Description;
                    // The tree cell is written directly in column 0, the single column
                    // Init_TreeList creates.
                    node.SetValue(0, FrmAttribute.Description);
                    IVIZZARD.UpdateReview(vizcore, ID, FrmAttribute.Description);
                }
            }
        }

        /// <summary>
        /// Removes a node's whole subtree from the engine, the image cache, the tree and list.
        /// </summary>
        private void DeleteReviewItem(TreeListNode node)
        {
            // Children go first, from the last index down, so removing one does not shift those
            // still to visit; each engine item is deleted before its node leaves the tree.
            for (int ix = node.Nodes.Count - 1; ix >= 0; ix--)
                DeleteReviewItem(node.Nodes[ix]);
            // The ReviewVO is read only after all children are gone, so the engine deletes leaves
            // before their folder.
            PeldaNo.ReviewVO vo = GetReviewVO(node);
            IVIZZARD.DeleteReview(vizcore, vo.ID);
            try
            {
                // Dictionary.Remove returns false for a missing key.
                ImageLIst.Remove(vo.ID);
            }
            catch (Exception)
            {
            }
            // A top-level node is removed from the tree's own collection, any other from its
            // parent's collection.
            if (node.ParentNode == null)
                treeListView.Nodes.Remove(node);
            else
                node.ParentNode.Nodes.Remove(node);
            // The list holds the same ReviewVO object as the Tag, so this removal matches by
            // reference.
            if (list.Contains((PeldaNo.ReviewVO)node.Tag))
                list.Remove((PeldaNo.ReviewVO)node.Tag);
        }

        /// <summary>
        /// 모든 트리 리스트를 제거 한다.
/// </summary>
        public void DeleteAll()
        {
            // Folders are deleted one by one before DeleteAllUserView; the tree is then rebuilt
            // from the engine, and Clear empties list, tree, cache and gallery.
            for (int ix = 0; ix < list.Count; ix++)
            {
                // Only folder items are deleted one by one in this loop; user views are left to
                // the single DeleteAllUserView call.
                if (list[ix].Review_Kind == PeldaNo.Review_Kind.RK_FOLDER)
                {
                    IVIZZARD.DeleteReview(vizcore, list[ix].ID);
                }
            }
            IVIZZARD.DeleteAllUserView(vizcore);
            this.ReDraw();
            // Passing null empties the gallery, as SetThumnail clears the groups before its null
            // check.
            this.SetThumnail(null);
            Clear();
            // -1 tells listeners that no review is current any more.
            if (OnRefreshComments != null)
                OnRefreshComments(-1);
        }

        /// <summary>
        /// Picks the parent with the same rule as NewUserView: the first selected node if it is a
        /// folder, otherwise the root.
        /// </summary>
        public PeldaNo.ReviewVO NewUserViewWithDraw()
        {
            if (treeListView.Selection.Count > 0)
            {
                PeldaNo.ReviewVO review = GetReviewVO(treeListView.Selection[0]);
                if (review.Review_Kind == PeldaNo.Review_Kind.RK_FOLDER)
                {
                    return NewUserViewWithDraw(treeListView.Selection[0]);
                }
            }
            return NewUserViewWithDraw(null);
        }

        public PeldaNo.ReviewVO NewUserViewWithDraw(TreeListNode ParentNode)
        {
            // No snapshot is taken here; FinishUserviewWithDraw captures it when drawing ends, and
            // CurrentUserViewWithDraw holds the item until then.
            NoUpdate = true;
            IsUserViewWithDraw = true;
            string title = GetNewUserName();
            // The generated title is passed for both text arguments of the engine call.
            int id = IVIZZARD.AddUserViewWithDraw(vizcore, title, title);
            int parentID = -1;
            if (ParentNode != null)
            {
                PeldaNo.ReviewVO SelectedReview = GetReviewVO(ParentNode);
                parentID = SelectedReview.ID;
                IVIZZARD.MoveReview(vizcore, id, SelectedReview.ID);
            }
            PeldaNo.ReviewVO review = new PeldaNo.ReviewVO();
            review.ParentID = parentID;
            review.ID = id;
            review.Title = title;
            review.Review_Kind = PeldaNo.Review_Kind.RK_USER_VIEW;
            CurrentUserViewWithDraw = review;
            if (list == null)
                list = new List<PeldaNo.ReviewVO>();
            this.list.Add(review);
            ClearSelection();
            TreeListNode node = NewNode(ParentNode, review);
            NoUpdate = false;

            // The gallery shows the new view before it has a snapshot, so its image is empty until
            // FinishUserviewWithDraw fills it in.
            SetThumnail(node);
            if (ParentNode != null)
            {
                ParentNode.Expanded = true;
                ParentNode.Selected = true;
            }
            else
            {
                SetThumnail(node);
                node.Selected = true;
            }
            // Only the default cursor is set here; this path does not switch to the wait cursor.
            this.Cursor = Cursors.Default;
            return review;
        }
        public void FinishUserviewWithDraw()
        {
            // Draw mode is left before the null check, so the flag and the engine mode are reset
            // even when no item is pending.
            IsUserViewWithDraw = false;
            IVIZZARD.ExitUserViewDrawItemMode(vizcore);
            if (CurrentUserViewWithDraw == null)
                return;


            // The item is made current in the engine before capture, the same order NewUserView
            // uses, so the snapshot is taken of this item.
            IVIZZARD.SetSeletedReviewItem(vizcore, CurrentUserViewWithDraw.ID);
            Bitmap image = null;
            if (Configuration.SnapShotOption.Size == SnapShotSize.CurrentSize)
                image = IVIZZARD.SetReviewItemImageCurrentSize(vizcore, CurrentUserViewWithDraw.ID, false);
            else
                image = IVIZZARD.SetReviewItemImage(vizcore, CurrentUserViewWithDraw.ID, Configuration.SnapShotOption.WidthSize, Configuration.SnapShotOption.HeightSize, false);

            // An entry may already exist, for example from a ReDraw after the item was added, so
            // it is replaced rather than added.
            if (ImageLIst.ContainsKey(CurrentUserViewWithDraw.ID))
            {
                ImageLIst[CurrentUserViewWithDraw.ID] = image;
            }
            else
            {
                ImageLIst.Add(CurrentUserViewWithDraw.ID, image);
            }
            CurrentUserViewWithDraw.UserViewSnapshot = image;
            ((TreeListNode)CurrentUserViewWithDraw.TreeListNode).Tag = CurrentUserViewWithDraw;
            // TreeListNode is stored as a plain object on the ReviewVO, hence the cast back to a
            // tree node.
            SetThumnail((TreeListNode)CurrentUserViewWithDraw.TreeListNode);
            CurrentUserViewWithDraw = null;
            // The tree is rebuilt after the snapshot is cached, so the rebuilt item picks up the
            // new image.
            this.ReDraw();
        }
        /// <summary>
        /// Children are sorted before their parents, depth first, at every level.
        /// </summary>
        private void Sorting(TreeListNodes nodes)
        {
            // Each node's children are sorted first, down to the leaves, and then the level that
            // contains the node itself.
            foreach (TreeListNode node in nodes)
                Sorting(node.Nodes);
            SortingNodes(nodes);
        }
        /// <summary>
        /// Order comes only from ReviewVO.CompareTo; both branches return its result.
        /// </summary>
        private int CompareNode(TreeListNode x, TreeListNode y)
        {
            // Both nodes must carry a ReviewVO Tag, since CompareTo is called on the first one
            // directly.
            PeldaNo.ReviewVO rev1 = GetReviewVO(x);
            PeldaNo.ReviewVO rev2 = GetReviewVO(y);

            int ret = rev1.CompareTo(rev2);
            if (ret != 0)
            {
                return ret;
            }
            else
            {
                return rev1.CompareTo(rev2);
            }
        }
        /// <summary>
        /// The engine gets the ID order before and after sorting, and only for levels with more
        /// than one node. Example: IDs 7, 3, 5 that CompareTo puts as 3, 5, 7 send old {7, 3, 5},
        /// new {3, 5, 7}, count 3.
        /// </summary>
        private void SortingNodes(TreeListNodes nodes)
        {
            // Records the IDs in current tree order before anything moves; OrderReview gets this
            // as the old order.
            int[] oldIndex = new int[nodes.Count];
            for (int ix = 0; ix < nodes.Count; ix++)
                oldIndex[ix] = GetReviewVO(nodes[ix]).ID;
            // The nodes are copied into a List so List.Sort can order them; List.Sort is not
            // stable, so items CompareTo ranks equal may change places.
            List<TreeListNode> tnode = new List<TreeListNode>();
            for (int ix = 0; ix < nodes.Count; ix++)
                tnode.Add(nodes[ix]);
            tnode.Sort(CompareNode);
            int[] newIndex = new int[nodes.Count];
            for (int ix = 0; ix < tnode.Count; ix++)
                newIndex[ix] = GetReviewVO(tnode[ix]).ID;

            // A level with a single node has nothing to reorder, so the engine is not called for
            // it.
            if (nodes.Count > 1)
                IVIZZARD.OrderReview(vizcore, oldIndex, newIndex, nodes.Count);
            // Tree positions are set after the engine call, from the same sorted list, so both
            // follow one order.
            for (int i = 0; i < tnode.Count; i++)
            {
                TreeListNode node = tnode[i];
                // Each node is placed at its position in the sorted list, which rewrites the level
                // from index 0 up.
                treeListView.SetNodeIndex(node, i);
            }
        }
        private void SetThumnail(TreeListNode node)
        {
            // Gallery pages hold 20 views. For a folder only direct child user views are shown,
            // subfolders skipped; 45 views give pages "1 ~ 20", "20 ~ 40", "40 ~ 60".
            int count = 20;
            // The gallery is emptied first, so a null node leaves it blank.
            galleryControl1.Gallery.Groups.Clear();
            if (node == null)
                return;
            // BeginInit and EndInit bracket the rebuild so the gallery lays out once after every
            // item is added.
            galleryControl1.BeginInit();

            // One group is always created first; for a user view it stays without a caption and
            // holds only that view.
            GalleryItemGroup groups = new GalleryItemGroup();
            galleryControl1.Gallery.Groups.Add(groups);
            PeldaNo.ReviewVO review = GetReviewVO(node);

            if (review.Review_Kind == PeldaNo.Review_Kind.RK_FOLDER)
            {
                int index = 0;
                // The first page caption is fixed at "1 ~ 20"; later captions come from the
                // running view count.
                groups.Caption = "1 ~ " + count.ToString();
                for (int ix = 0; ix < node.Nodes.Count; ix++)
                {
                    PeldaNo.ReviewVO item = GetReviewVO(node.Nodes[ix]);
                    if (item.Review_Kind != PeldaNo.Review_Kind.RK_FOLDER)
                    {
                        // index counts only user views, so folders among the children do not move
                        // page breaks; the Items check keeps a page from starting empty.
                        if (ix != 0 && index % count == 0)
                        {
                            if (groups.Items.Count > 0)
                            {
                                groups = new GalleryItemGroup();
                                // index is the number of views already placed, so the second page
                                // is captioned "20 ~ 40" and the third "40 ~ 60".
                                groups.Caption = string.Format("{0} ~ {1}", index, index + count);
                                galleryControl1.Gallery.Groups.Add(groups);
                            }
                        }
                        GalleryItem gitem = new GalleryItem();
                        // The gallery shows the snapshot stored on the ReviewVO; a view without
                        // one shows no image.
                        gitem.Image = item.UserViewSnapshot;
                        gitem.Tag = item;
                        gitem.Caption = item.Title;
                        groups.Items.Add(gitem);
                        index++;
                    }
                }
            }
            else
            {
                // A user view fills the gallery with just its own snapshot, titled with its name.
                GalleryItem gitem = new GalleryItem();
                gitem.Image = review.UserViewSnapshot;
                gitem.Tag = review;
                gitem.Caption = review.Title;
                groups.Items.Add(gitem);
            }
            galleryControl1.EndInit();
        }

        /// <summary>
        /// Returns null when Tag holds anything other than a ReviewVO; callers here expect every
        /// node to carry one.
        /// </summary>
        private PeldaNo.ReviewVO GetReviewVO(TreeListNode node)
        {
            // Tag is set by NewNode or AppendNode to the ReviewVO, so this returns that object for
            // nodes created here.
            if (node.Tag is PeldaNo.ReviewVO)
                return node.Tag as PeldaNo.ReviewVO;
            return null;
        }

        /// <summary>
        /// Depth first over the whole tree; returns the first node with that ID, or null.
        /// </summary>
        private TreeListNode GetTreeNode(int id)
        {
            // Each root is tested before its subtree, so the search is depth first and returns the
            // first match in tree order.
            foreach (TreeListNode node in treeListView.Nodes)
            {
                if (GetReviewVO(node).ID == id)
                    return node;
                TreeListNode subNode = GetTreeNode(node, id);
                if (subNode != null)
                    return subNode;
            }
            return null;
        }
        /// <summary>
        /// Searches only below parentNode; the parent itself is checked by the caller before this
        /// is called.
        /// </summary>
        private TreeListNode GetTreeNode(TreeListNode parentNode, int id)
        {
            foreach (TreeListNode node in parentNode.Nodes)
            {
                if (GetReviewVO(node).ID == id)
                    return node;
                TreeListNode subNode = GetTreeNode(node, id);
                if (subNode != null)
                    return subNode;
            }
            return null;
        }

        /// <summary>
        /// In-place edits are written to the engine; ValidatingEditor has already rejected empty
        /// text.
        /// </summary>
        private void treeListView_CellValueChanged(object sender, DevExpress.XtraTreeList.CellValueChangedEventArgs e)
        {

            // The edited text becomes the ReviewVO title first, then the engine item is renamed to
            // the same text.
            PeldaNo.ReviewVO review = GetReviewVO(e.Node);
            review.Title = e.Value as string;
            IVIZZARD.UpdateReview(vizcore, review.ID, (string)e.Value);
        }

        private void treeListView_ValidatingEditor(object sender, DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventArgs e)
        {
            // Only null or empty text is rejected; a title of only spaces is not empty and passes.
            if (string.IsNullOrEmpty((string)e.Value))
            {
                e.ErrorText = ResourceManager.GetResource("TXT0087", "공백을 입력하면 안됩니다.");
                e.Valid = false;
            }
        }

        /// <summary>
        /// Only folders switch to the open image; user views keep image 2.
        /// </summary>
        private void treeListView_AfterExpand(object sender, DevExpress.XtraTreeList.NodeEventArgs e)
        {
            PeldaNo.ReviewVO review = GetReviewVO(e.Node);
            if (review.Review_Kind == PeldaNo.Review_Kind.RK_FOLDER)
            {
                e.Node.ImageIndex = 1;
                e.Node.SelectImageIndex = 1;
            }
        }

        /// <summary>
        /// Collapsing puts a folder back to the closed image, index 0.
        /// </summary>
        private void treeListView_AfterCollapse(object sender, DevExpress.XtraTreeList.NodeEventArgs e)
        {
            PeldaNo.ReviewVO review = GetReviewVO(e.Node);
            if (review.Review_Kind == PeldaNo.Review_Kind.RK_FOLDER)
            {
                e.Node.ImageIndex = 0;
                e.Node.SelectImageIndex = 0;
            }
        }

        /// <summary>
        /// Dropping under a user view is refused and ReDraw rebuilds the tree from the engine,
        /// undoing the drop on screen. The engine move runs only when the parent differs from the
        /// one captured in BeforeDragNode.
        /// </summary>
        private void treeListView_AfterDragNode(object sender, DevExpress.XtraTreeList.NodeEventArgs e)
        {
            // The new parent is read from the node after the drop; null means the node now sits at
            // the root, which gives parentID -1.
            PeldaNo.ReviewVO selectedReview = null;
            if (e.Node.ParentNode != null)
                selectedReview = GetReviewVO(e.Node.ParentNode);
            PeldaNo.ReviewVO dragReview = GetReviewVO(e.Node);
            int parentID = -1;
            if (selectedReview != null)
                parentID = selectedReview.ID;

            if (selectedReview != null && selectedReview.Review_Kind != PeldaNo.Review_Kind.RK_FOLDER)
            {
                MessageBox.Show(ResourceManager.GetResource("MSG0046", "폴더하위에만 이동 할 수 있습니다."), "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                ReDraw();
                return;
            }

            // Nodes are compared by reference; a drop that only reorders within the same parent
            // sends no engine move for the dragged node.
            if (e.Node.ParentNode != this.DragParentNode)
                VIZZARD.Interface.IVIZZARD.MoveReview(vizcore, dragReview.ID, parentID);

            // The insertion point for the other selected nodes starts at the dragged node's own
            // index and is set to one past it once that node comes up in the selection loop.
            int index = treeListView.GetNodeIndex(e.Node);
            // Other selected nodes follow the dragged node under its new parent, placed right
            // after it in selection order and moved in the engine too; the new parent itself, if
            // selected, is skipped.
            for (int ix = 0; ix < treeListView.Selection.Count; ix++)
            {
                TreeListNode node = treeListView.Selection[ix];
                PeldaNo.ReviewVO review = GetReviewVO(node);

                if (node == e.Node.ParentNode)
                    continue;
                if (node == e.Node)
                {
                    index = treeListView.GetNodeIndex(e.Node) + 1;
                    continue;
                }
                if (node != e.Node)
                {
                    // Each extra node is moved under the same parent as the dragged one, then
                    // placed at the running index so the group stays together.
                    this.treeListView.MoveNode(node, e.Node.ParentNode);
                    treeListView.SetNodeIndex(node, index);
                    index++;
                    // The engine move uses the same parentID as the dragged node, -1 for the root.
                    VIZZARD.Interface.IVIZZARD.MoveReview(vizcore, review.ID, parentID);
                }

            }
        }

        /// <summary>
        /// Captured here because AfterDragNode only sees the parent after the drop.
        /// </summary>
        private void treeListView_BeforeDragNode(object sender, DevExpress.XtraTreeList.BeforeDragNodeEventArgs e)
        {
            // A root node has no parent, so null is stored and later compared against a null
            // ParentNode.
            this.DragParentNode = e.Node.ParentNode;

        }

        private void treeListView_Click(object sender, EventArgs e)
        {
            // A single click turns editing back on; DoubleClick turns it off so that a
            // double-click applies the view instead of opening the in-place editor.
            treeListView.OptionsBehavior.Editable = true;
            // The mouse position is converted to tree coordinates to find the row that was
            // clicked.
            DevExpress.XtraTreeList.TreeListHitInfo hi = treeListView.CalcHitInfo(treeListView.PointToClient(Control.MousePosition));

            if (hi.Node == null)
            {
                // A click on empty space clears the selection and hides comments, and also forgets
                // tnAuto.
                ClearSelection();
            }
            else
            {
                // For a folder this sends the folder's own ID to OnRefreshComments, unlike
                // tmDelete_Click, which sends -1 when a folder is left selected.
                SetThumnail(hi.Node);
                PeldaNo.ReviewVO review = GetReviewVO(hi.Node);
                if (OnRefreshComments != null)
                    OnRefreshComments.Invoke(review.ID);
            }

        }
        /// <summary>
        /// Unlike SelectUserView, this does not clear the existing selection, does not make the
        /// item current in the engine and raises no events; an ID not in the tree is ignored.
        /// </summary>
        public void SelectReview(int ReviewID)
        {
            TreeListNode node = GetTreeNode(ReviewID);

            if (node == null)
                return;

            node.Selected = true;
            SetThumnail(node);
         }
        private void treeListView_DoubleClick(object sender, EventArgs e)
        {
            // Editing stays off until the next single click.
            treeListView.OptionsBehavior.Editable = false;
            // A double-click on a node applies it: the engine is told to select that item, then
            // listeners refresh comments and reset the view mode.
            DevExpress.XtraTreeList.TreeListHitInfo hi = treeListView.CalcHitInfo(treeListView.PointToClient(Control.MousePosition));
            if (hi.Node == null)
            {
                ClearSelection();
            }
            else
            {
                PeldaNo.ReviewVO review = GetReviewVO(hi.Node);
                // The gallery is not refilled here; the preceding single click has already done
                // that for the same node.
                IVIZZARD.SetSeletedReviewItem(vizcore, review.ID);
                if (OnRefreshComments != null)
                    OnRefreshComments.Invoke(review.ID);
                if (OnReSetUserViewMode != null)
                    OnReSetUserViewMode();
            }
        }
        private void contextMenuStrip1_Opening(object sender, CancelEventArgs e)
        {
            // The hit test uses the cursor position at the moment the menu opens, which is where
            // the right-click landed.
            DevExpress.XtraTreeList.TreeListHitInfo hi = treeListView.CalcHitInfo(treeListView.PointToClient(Control.MousePosition));
            // seletedNode is what the menu handlers act on; it is null when the right-click hit
            // empty space.
            seletedNode = hi.Node;
            PeldaNo.ReviewVO review = null;
            if (seletedNode != null)
                review = GetReviewVO(seletedNode);

            // Every item is hidden, then shown by context: empty area, several nodes selected, one
            // folder, or one user view. Items not named here keep their current visibility.
            tmNewView.Visible = false;
            tmAddFolder.Visible = false;
            tmSort.Visible = false;
            tmAllDelete.Visible = false;
            tmAddComment.Visible = false;
            tmViewComment.Visible = false;
            tmReName.Visible = false;
            tmDelete.Visible = false;
            tmDrawMode.Visible = false;
            tmDrawCancelMode.Visible = false;
            tmAutoPlay.Visible = false;
            tmAutoPlayInterval.Visible = false;
            tmExport.Visible = false;
            tmImport.Visible = false;
            tmUpdate.Visible = false;
            tmMoveCamera.Visible = false;
            

            // Excel and PPT export are offered in every context, with or without a node under the
            // cursor.
            tmExportExcel.Visible = true;
            tmExportPPT.Visible = true;
            if (hi.Node == null)
            {
                tmNewView.Visible = true;
                tmAddFolder.Visible = true;
                tmSort.Visible = true;
                tmAllDelete.Visible = true;
                tmAutoPlay.Visible = true;
                tmAutoPlayInterval.Visible = true;
                tmImport.Visible = true;
            }
            else
            {
                // With several nodes selected only multi-item actions are offered, whichever node
                // was hit.
                if (this.treeListView.Selection.Count > 1)
                {
                    tmDelete.Visible = true;
                    tmAutoPlay.Visible = true;
                    tmAutoPlayInterval.Visible = true;
                    tmExport.Visible = true;
                    tmMoveCamera.Visible = true;
                    return;
                }
                // With exactly one node in play, the menu depends on that node's kind: folders get
                // creation entries, user views get comment, update and camera entries.
                if (review.Review_Kind == PeldaNo.Review_Kind.RK_FOLDER)
                {
                    tmNewView.Visible = true;
                    tmAddFolder.Visible = true;
                    tmReName.Visible = true;
                    tmDelete.Visible = true;
                    tmAutoPlay.Visible = true;
                    tmAutoPlayInterval.Visible = true;
                    tmExport.Visible = true;
                }
                else
                {
                    tmAddComment.Visible = true;
                    tmReName.Visible = true;
                    tmDelete.Visible = true;
                    tmAutoPlay.Visible = true;
                    tmAutoPlayInterval.Visible = true;
                    tmExport.Visible = true;
                    tmUpdate.Visible = true;
                    tmMoveCamera.Visible = true;
                }
            }
        }
        /// <summary>
        /// The menu offers this only on empty space or a folder, so seletedNode is null or a
        /// folder.
        /// </summary>
        private void tmNewView_Click(object sender, EventArgs e)
        {
            // After the view is created the whole tree is rebuilt from the engine; the snapshot is
            // already in the cache, so the rebuilt node keeps its image.
            NewUserView(seletedNode);
            this.ReDraw();
        }
        /// <summary>
        /// Replaces the view's snapshot with the current viewport, updates the engine item, then
        /// reselects it so comments and gallery follow.
        /// </summary>
        private void tmUpdate_Click(object sender, EventArgs e)
        {
            // A node whose Tag is not a ReviewVO gives null here and the handler does nothing.
            PeldaNo.ReviewVO review = GetReviewVO(seletedNode);
            if (review == null)
                return;

            if (review.Review_Kind == PeldaNo.Review_Kind.RK_USER_VIEW)
            {
                Bitmap bitmap = null;
                if (Configuration.SnapShotOption.Size == SnapShotSize.CurrentSize)
                    bitmap = IVIZZARD.SetReviewItemImageCurrentSize(vizcore, review.ID, false);
                else
                    bitmap = IVIZZARD.SetReviewItemImage(vizcore, review.ID, Configuration.SnapShotOption.WidthSize, Configuration.SnapShotOption.HeightSize, false);
                // The cache entry is replaced, so a later ReDraw shows the new image rather than
                // the old one.
                AddImage(review.ID, bitmap);
                review.UserViewSnapshot = bitmap;
                SetThumnail(seletedNode);
                // The engine item is updated after the new image is stored, and reselecting the
                // view then refreshes comments and the view mode.
                IVIZZARD.UpdateUserView(vizcore, review.ID);
                this.SelectUserView(review);
            }
        }
        private void tmAddFolder_Click(object sender, EventArgs e)
        {
            TreeListNode node = null;

            // A right-click on a user view still creates the folder at the top level; only a
            // folder can become the parent.
            PeldaNo.ReviewVO parentFolder = null;
            // seletedNode is null when the menu opened on empty space, which leaves node null and
            // puts the folder at the root.
            if (seletedNode != null)
            {
                parentFolder = GetReviewVO(seletedNode);
                if (parentFolder.Review_Kind == PeldaNo.Review_Kind.RK_FOLDER)
                    node = seletedNode;
            }
            int max = 0;
            
            for (int ix = list.Count - 1; ix >= 0; ix--)
            {
                // The folder prefix comes from its own resource key, so folder and view numbering
                // are counted separately.
                string checkTitle = "^" + ResourceManager.GetResource("TXT0088", "폴더") + " (\\d+)$";
                string title = list[ix].Title;

                if (!Regex.IsMatch(title, checkTitle))
                    continue;
                int i = Convert.ToInt32(title.Replace(ResourceManager.GetResource("TXT0088", "폴더") + " ", ""));
                if (max < i)
                    max = i;
            }

            // Folder names follow the same rule as GetNewUserName: highest "<TXT0088 text>
            // <digits>" plus one, three digits.
            string newTitle = ResourceManager.GetResource("TXT0088", "폴더") + " " + Convert.ToInt32(max + 1).ToString("000");
            // With no folder under the menu the parent ID passed is 0; otherwise the clicked
            // folder's ID.
            int id = IVIZZARD.AddReviewFolder(vizcore, newTitle, node == null ? 0 : parentFolder.ID, PeldaNo.FolderKind.UserView);
            // Same rule as in NewFolder: a returned ID of 0 is replaced by a second add, and item
            // 0 is deleted.
            if (id == 0)
            {
                id = VIZZARD.Interface.IVIZZARD.AddReviewFolder(vizcore, newTitle, node == null ? 0 : parentFolder.ID, PeldaNo.FolderKind.UserView);
                VIZZARD.Interface.IVIZZARD.DeleteReview(vizcore, 0);
            }
            PeldaNo.ReviewVO review = new PeldaNo.ReviewVO();
            review.Title = newTitle;
            review.Review_Kind = PeldaNo.Review_Kind.RK_FOLDER;
            review.ID = id;
            list.Add(review);
            // The node is appended under the chosen folder, or at the top level when node is null,
            // with the ReviewVO as Tag.
            TreeListNode newFolder = treeListView.AppendNode(new object[] { review.Title }, node, review);
            newFolder.Checked = true;
            newFolder.ImageIndex = 0;
            newFolder.SelectImageIndex = 0;
            // ExpandAll on the parent opens it and every folder below it, so the new folder is
            // visible.
            if (node != null)
                node.ExpandAll();
            // ClearSelection first, so the new folder ends up as the only selected node.
            ClearSelection();
            newFolder.Selected = true;
        }

        private void tmSort_Click(object sender, EventArgs e)
        {
            // Sorting starts at the roots and reorders every level of the tree, both on screen and
            // in the engine.
            Sorting(treeListView.Nodes);
        }

        private void tmAllDelete_Click(object sender, EventArgs e)
        {
            DeleteAll();
        }

        private void tmAddComment_Click(object sender, EventArgs e)
        {
            // The comment is attached to the node the menu was opened on, not to the current tree
            // selection.
            PeldaNo.ReviewVO review = GetReviewVO(seletedNode);
            FrmCommnent FrmInput = new FrmCommnent();
            if (FrmInput.ShowDialog() != DialogResult.OK)
                return;
            // The comment author is recorded as "machine / user".
            string userID = string.Format("{0} / {1}", System.Environment.MachineName, System.Environment.UserName);
            // The author text and the dialog's description are passed to the engine together with
            // the review ID.
            int id = IVIZZARD.AddMarkupComment(vizcore, review.ID, FrmInput.Description, userID);
            if (OnRefreshComments != null)
                OnRefreshComments(review.ID);
        }

        private void tmViewComment_Click(object sender, EventArgs e)
        {
            // Nothing is shown here directly; displaying the comments is left to the
            // OnRefreshComments listener.
            PeldaNo.ReviewVO review = GetReviewVO(seletedNode);
            if (OnRefreshComments != null)
                OnRefreshComments(review.ID);
        }

        private void tmReName_Click(object sender, EventArgs e)
        {
            PeldaNo.ReviewVO review = GetReviewVO(seletedNode);
            // Renaming runs through the dialog in UpdateReview, which also writes the tree cell
            // and the engine.
            UpdateReview(review.ID);
        }

        private void tmDelete_Click(object sender, EventArgs e)
        {
            // The selection is copied first because removing nodes can change
            // treeListView.Selection while looping.
            List<TreeListNode> list = new List<TreeListNode>();
            // The local list shadows the field list, so only this node copy is filled here;
            // DeleteReviewItem still removes the ReviewVO from the field.
            for (int ix = 0; ix < treeListView.Selection.Count; ix++)
            {
                TreeListNode node = treeListView.Selection[ix];
                list.Add(node);
            }
            // Nodes are deleted from the last selected to the first.
            for(int ix= list.Count-1; ix >= 0;ix--)
            {
                TreeListNode node = list[ix];
                // Null entries in the copied selection are skipped.
                if (node == null)
                    continue;
                PeldaNo.ReviewVO vo = GetReviewVO(node);
                DeleteReviewItem(node);
                    try
                    {
                        ImageLIst.Remove(vo.ID);
                    }
                    catch (Exception)
                    {
                    }
            }
            // The gallery and comments follow whatever selection survives the delete; -1 when
            // nothing does.
            if(treeListView.Selection.Count==0)
            {
                this.SetThumnail(null);
                if (OnRefreshComments != null)
                    OnRefreshComments.Invoke(-1);
            }
            else 
            {
                // The first node still selected after the delete decides what the gallery and
                // comment listeners show next.
                PeldaNo.ReviewVO vo = GetReviewVO(treeListView.Selection[0]);
                if (vo.Review_Kind == PeldaNo.Review_Kind.RK_FOLDER)
                {
                    // For a folder the gallery lists its remaining views, while comments are told
                    // -1 because a folder has none of its own.
                    SetThumnail(GetTreeNode(vo.ID));
                    if (OnRefreshComments != null)
                        OnRefreshComments.Invoke(-1);
                }
                else if (vo.Review_Kind == PeldaNo.Review_Kind.RK_USER_VIEW)
                {
                    SetThumnail(GetTreeNode(vo.ID));
                    if (OnRefreshComments != null)
                        OnRefreshComments.Invoke(vo.ID);
                }
            }
        }

        private void tmDrawMode_Click(object sender, EventArgs e)
        {
            // The host handles draw mode; this control passes 0 and does not track the mode
            // itself.
            if (OnDrawMode != null)
                OnDrawMode(0);
        }

        private void tmDrawCancelMode_Click(object sender, EventArgs e)
        {
            if (OnCancelDrawMode != null)
                OnCancelDrawMode(0);
        }

        private void tmExport_Click(object sender, EventArgs e)
        {
            // With nothing selected the export returns before the save dialog is shown.
            if (this.treeListView.Selection.Count == 0)
                return;
            SaveFileDialog fileDlg = new SaveFileDialog();
            fileDlg.Title = ResourceManager.GetResource("TXT0218", "내보내기");
            fileDlg.RestoreDirectory = true;
            // The filter string comes from Configuration, shared with any other review export in
            // the program.
            fileDlg.Filter = Configuration.FileFilter.ReviewExportFileFilter;
            if (fileDlg.ShowDialog() != DialogResult.OK)
                return;

            List<TreeListNode> reviewNodes = new List<TreeListNode>();
            List<int> reviews = new List<int>();
            // Each selected node is followed by all its descendants, so exporting a folder
            // includes its whole subtree.
            for (int ix = this.treeListView.Selection.Count - 1; ix >= 0; ix--)
            {
                // Selected nodes are taken from last to first, each followed by its subtree in
                // depth-first order.
                TreeListNode node = this.treeListView.Selection[ix];
                reviewNodes.Add(node);
                SetSubNode(node, reviewNodes);
            }
            for (int ix = 0; ix < reviewNodes.Count; ix++)
            {
                PeldaNo.ReviewVO vo = GetReviewVO(reviewNodes[ix]);
                reviews.Add(vo.ID);
            }

            // Only review IDs are passed; the engine writes those items to the chosen file.
            IVIZZARD.ExtractReviewFile(vizcore, reviews.ToArray(), fileDlg.FileName);
            if (OnReviewDataChanged != null)
                OnReviewDataChanged();
        }
        /// <summary>
        /// Adds every descendant depth first, each child directly followed by its own subtree.
        /// </summary>
        private void SetSubNode(TreeListNode node, List<TreeListNode> list)
        {
            for (int ix = 0; ix < node.Nodes.Count; ix++)
            {
                TreeListNode cNode = node.Nodes[ix];
                list.Add(cNode);
                SetSubNode(cNode, list);
            }
        }

        private void tmImport_Click(object sender, EventArgs e)
        {
            OpenFileDialog fileDlg = new OpenFileDialog();
            fileDlg.Title = ResourceManager.GetResource("TXT0219", "가져오기");
            fileDlg.RestoreDirectory = true;
            // Only files matching the import filter from Configuration are offered in the dialog.
            fileDlg.Filter = Configuration.FileFilter.ReviewImportFileFilter;
            if (fileDlg.ShowDialog() != DialogResult.OK)
                return;

            // The file is checked before AddReviewData merges it; the tree is then rebuilt from
            // the engine.
            if (!IVIZZARD.Is3DReviewData(vizcore, fileDlg.FileName))
            {
                MessageBox.Show(ResourceManager.GetResource("MSG0139", "리뷰파일 형식이 일치하지 않습니다."), ResourceManager.GetResource("MSG0001", "알림"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // The file's items are merged into the engine's existing ones; ReDraw then shows them
            // together with the items already present.
            IVIZZARD.AddReviewData(vizcore, fileDlg.FileName);
            this.ReDraw();
        }

        private void galleryControlGallery1_ItemClick(object sender, GalleryItemClickEventArgs e)
        {
            // The gallery item's Tag is the ReviewVO set in SetThumnail, so clicking a thumbnail
            // applies the same view a double-click in the tree does.
            PeldaNo.ReviewVO item = e.Item.Tag as PeldaNo.ReviewVO;
            // The tree selection is left as it is; only the engine item and the listeners change.
            VIZZARD.Interface.IVIZZARD.SetSeletedReviewItem(vizcore, item.ID);
            if (OnRefreshComments != null)
                OnRefreshComments(item.ID);
            if (OnReSetUserViewMode != null)
                OnReSetUserViewMode();
        }

        private void cmGallery_Opening(object sender, CancelEventArgs e)
        {
            // Print entries are hidden first and shown again below only when at most one item is
            // checked.
            cmPrint.Visible = false;
            cmPrintOption.Visible = false;

            RibbonHitInfo hi = galleryControl1.CalcHitInfo(galleryControl1.PointToClient(Control.MousePosition));
            if (hi.GalleryItem == null)
            {
                // Cancelling hides the menu when no item is under the cursor; SelectedGallay is
                // still set, to null, so the handlers return early.
                e.Cancel = true;
            }

            SelectedGallay = hi.GalleryItem;

            // Print entries are offered only when at most one item is checked.
            if (this.galleryControl1.Gallery.GetCheckedItems().Count > 1)
            {
                cmGalleyRemove.Visible = true;
            }
            else
            {
                cmGalleyRemove.Visible = true;
                cmPrint.Visible = true;
                cmPrintOption.Visible = true;
            }

        }

        /// <summary>
        /// Same steps as tmAddComment_Click, but for the review behind the right-clicked thumbnail.
        /// </summary>
        private void cmGalleyAddCommnets_Click(object sender, EventArgs e)
        {
            if (this.SelectedGallay == null)
                return;

            PeldaNo.ReviewVO review = SelectedGallay.Tag as PeldaNo.ReviewVO;
            FrmCommnent FrmInput = new FrmCommnent();
            if (FrmInput.ShowDialog() != DialogResult.OK)
                return;
            // The author is recorded in the same "machine / user" form as comments added from the
            // tree menu.
            string userID = string.Format("{0} / {1}", System.Environment.MachineName, System.Environment.UserName);
            int id = IVIZZARD.AddMarkupComment(vizcore, review.ID, FrmInput.Description, userID);
            if (OnRefreshComments != null)
                OnRefreshComments(review.ID);
        }

        private void cmGalleyRemove_Click(object sender, EventArgs e)
        {
            // With nothing checked only the right-clicked item is removed; otherwise every checked
            // item, each with its subtree through DeleteReviewItem.
            List<GalleryItem> items = this.galleryControl1.Gallery.GetCheckedItems();
            if (items.Count == 0)
            {
                // SelectedGallay is null when the menu was opened over empty space, and then
                // nothing is removed.
                if (SelectedGallay != null)
                {
                    PeldaNo.ReviewVO review = SelectedGallay.Tag as PeldaNo.ReviewVO;
                    TreeListNode node = GetTreeNode(review.ID);
                    DeleteReviewItem(node);
                    // The thumbnail is removed from its group after the tree and engine deletion.
                    SelectedGallay.GalleryGroup.Items.Remove(SelectedGallay);
                }
            }
            else
            {
                foreach (GalleryItem item in items)
                {
                    // In the checked branch the thumbnail leaves the gallery first, then its
                    // review and subtree are deleted.
                    item.GalleryGroup.Items.Remove(item);
                    PeldaNo.ReviewVO review = item.Tag as PeldaNo.ReviewVO;
                    TreeListNode node = GetTreeNode(review.ID);
                    DeleteReviewItem(node);
                }
            }
            if (OnRefreshComments != null)
                OnRefreshComments(-1);
        }
        /// <summary>
        /// The host handles draw mode through these events; the argument is always 0 in the calls
        /// shown.
        /// </summary>
        public event Action<int> OnDrawMode;
        public event Action<int> OnCancelDrawMode;
        /// <summary>
        /// Raised after a view is applied from the tree, the gallery or SelectUserView, so the host
        /// can reset its view mode.
        /// </summary>
        public event Action OnReSetUserViewMode;

        private void tmAutoPlayOneCycle_Click(object sender, EventArgs e)
        {
            // Each click toggles the timer and rebuilds the play list either way; OneCyclePlay
            // stops playback after one pass.
            timerAutoPlay.Enabled = !timerAutoPlay.Enabled;
            // OneCyclePlay is set on every click, including one that turns the timer off; it is
            // cleared when the index wraps or by StopAutoPlay.
            OneCyclePlay = true;
            AutoPlay();
        }
        private void tmAutoPlay_Click(object sender, EventArgs e)
        {
            // The menu item checks itself on click, and the timer is toggled to match, so a second
            // click stops repeating playback.
            timerAutoPlay.Enabled = !timerAutoPlay.Enabled;
            AutoPlay();
        }

        /// <summary>
        /// Builds the list of nodes the timer will show and sets the tick interval; it runs both
        /// when playback starts and when it stops.
        /// </summary>
        private void AutoPlay()
        {
            // The setting is in seconds: 1.5 becomes 1500 ms.
            this.timerAutoPlay.Interval = Convert.ToInt32(Configuration.UserViewAutoPlayInterval * 1000f);
            // The first call creates the list; later calls empty it and reset the play position to
            // the start.
            if (listTreeNode == null)
                listTreeNode = new List<TreeListNode>();
            else
            {
                listTreeNode.Clear();
                nAutoPlayIndex = 0;
            }

            // Only top-level nodes are examined. If any is selected, only selected ones play,
            // otherwise all; a folder adds its direct children, subfolders included, and a user
            // view is added once.
            bool isSelect = false;
            for (int ix = 0; ix < treeListView.Nodes.Count; ix++)
            {
                // Only top-level nodes are tested, so a view selected inside a folder does not
                // count as a selection here.
                if (treeListView.Nodes[ix].Selected)
                {
                    isSelect = true;
                    break;
                }
            }
            if (isSelect)
            {
                for (int ix = 0; ix < treeListView.Nodes.Count; ix++)
                {
                    if (treeListView.Nodes[ix].Selected)
                    {
                        PeldaNo.ReviewVO review = GetReviewVO(treeListView.Nodes[ix]);
                        if (review == null)
                            continue;
                        if (review.Review_Kind == PeldaNo.Review_Kind.RK_FOLDER)
                        {
                            for (int jx = 0; jx < treeListView.Nodes[ix].Nodes.Count; jx++)
                            {

                                // A folder's direct children are added without a duplicate check,
                                // so a subfolder among them becomes an entry too.
                                this.listTreeNode.Add(treeListView.Nodes[ix].Nodes[jx]);
                            }
                        }
                        else
                        {
                            if (listTreeNode.Contains(treeListView.Nodes[ix]))
                                continue;
                            // tnAuto ends up as the last top-level user view added to the play
                            // list.
                            tnAuto = treeListView.Nodes[ix];
                            this.listTreeNode.Add(tnAuto);
                        }
                    }
                }
            }
            else
            {
                for (int ix = 0; ix < treeListView.Nodes.Count; ix++)
                {
                    PeldaNo.ReviewVO review = GetReviewVO(treeListView.Nodes[ix]);
                    if (review == null)
                        continue;

                    if (review.Review_Kind == PeldaNo.Review_Kind.RK_FOLDER)
                    {
                        for (int jx = 0; jx < treeListView.Nodes[ix].Nodes.Count; jx++)
                        {
                            this.listTreeNode.Add(treeListView.Nodes[ix].Nodes[jx]);
                        }
                    }
                    else
                    {
                        if (listTreeNode.Contains(treeListView.Nodes[ix]))
                            continue;
                        tnAuto = treeListView.Nodes[ix];
                        this.listTreeNode.Add(tnAuto);
                    }
                }
            }
        }
        /// <summary>
        /// Written by AutoPlay and reset to null by ClearSelection.
        /// </summary>
        TreeListNode tnAuto = null;
        /// <summary>
        /// Nodes in playback order; timerAutoPlay_Tick indexes into it with nAutoPlayIndex.
        /// </summary>
        private List<TreeListNode> listTreeNode = null;
        /// <summary>
        /// Shows one play-list entry per tick, then advances the position and wraps at the end.
        /// </summary>
        private void timerAutoPlay_Tick(object sender, EventArgs e)
        {
            // An empty tree stops the timer and tells the user to create views first.
            if (treeListView.Nodes.Count == 0)
            {
                this.timerAutoPlay.Enabled = false;
                MessageBox.Show(ResourceManager.GetResource("MSG0047", "사용자 뷰를 생성 후, 실행하여 주십시오."), ResourceManager.GetResource("MSG0001", "알림"), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            PeldaNo.ReviewVO review = null;
            // An index past the list end, as with an empty play list, returns without advancing.
            try
            {
                // listTreeNode exists by now, because both play handlers call AutoPlay right after
                // enabling the timer.
                review = GetReviewVO(listTreeNode[nAutoPlayIndex]);
            }
            catch (Exception)
            {
                return;
            }
            // The position is advanced before the null check, so an entry without a ReviewVO is
            // skipped on the next tick.
            this.nAutoPlayIndex++;
            if (review == null)
                return;
            // A folder entry uses up a tick without changing the view.
            if (review.Review_Kind != PeldaNo.Review_Kind.RK_FOLDER)
            {
                VIZZARD.Interface.IVIZZARD.SetSeletedReviewItem(vizcore, review.ID);
                // The gallery follows the view being shown when its node reference was set by
                // NewNode.
                if (review.TreeListNode != null)
                    this.SetThumnail(review.TreeListNode as TreeListNode);
            }
            // After the last entry the index wraps to 0, and one-cycle mode stops there. With
            // three entries, ticks show 0, 1, 2 and the third tick wraps.
            if (nAutoPlayIndex > listTreeNode.Count - 1)
            {
                nAutoPlayIndex = 0;
                if (OneCyclePlay)
                {
                    this.timerAutoPlay.Enabled = false;
                    OneCyclePlay = false;
                }
            }

        }

        /// <summary>
        /// Index of the next play-list entry to show; reset by AutoPlay when rebuilding, by the
        /// wrap in the tick and by StopAutoPlay.
        /// </summary>
        private int nAutoPlayIndex = 0;
        /// <summary>
        /// Set by the one-cycle menu item and cleared when playback wraps to the start or is
        /// stopped.
        /// </summary>
        private bool OneCyclePlay = false;
        private void tmAutoPlayInterval_Click(object sender, EventArgs e)
        {
            Dialogs.FrmUserViewAutoPlay frm = new FrmUserViewAutoPlay();
            // AutoPlay reads Configuration.UserViewAutoPlayInterval only when playback is toggled,
            // so a changed interval applies from the next start rather than mid-play.
            frm.ShowDialog();
        }

        /// <summary>
        /// Resets playback state and unchecks the repeat item only when the timer is running.
        /// </summary>
        public void StopAutoPlay()
        {
            // Nothing is reset while the timer is off, so calling this when playback is idle has
            // no effect.
            if (this.timerAutoPlay.Enabled)
            {
                this.timerAutoPlay.Enabled = false;
                nAutoPlayIndex = 0;
                OneCyclePlay = false;
                // The repeat item checks itself on click, so it is unchecked here to match the
                // stopped timer.
                tmAutoPlay.Checked = false;
            }
        }

        private void tmExportExcel_Click(object sender, EventArgs e)
        {
            List<TreeListNode> nodeList = new List<TreeListNode>();
            // Without a selection every top-level node is exported; CheckExportExcel can end the
            // export early.
            if (this.treeListView.Selection.Count == 0)// 선택 안된 경우 
            {
                for (int ix = 0; ix < this.treeListView.Nodes.Count; ix++)
                    nodeList.Add(this.treeListView.Nodes[ix]);
            }
            else
            {
                for (int ix = 0; ix < this.treeListView.Selection.Count; ix++)
                    nodeList.Add(this.treeListView.Selection[ix]);
            }

            // Returns before any comments are read when CheckExportExcel refuses the chosen nodes.
            if (!SnapShotExport.CheckExportExcel(nodeList))
                return;
            // Comments keyed by review ID; a folder contributes every user view in its subtree,
            // and the first list stored for an ID is kept.
            Dictionary<int, List<PeldaNo.ReviewComment>> dic = new Dictionary<int, List<PeldaNo.ReviewComment>>();
            for (int ix = 0; ix < nodeList.Count; ix++)
            {
                TreeListNode node = nodeList[ix];
                PeldaNo.ReviewVO review = GetReviewVO(node);
                // A folder contributes the comments of every user view in its subtree; a user view
                // contributes its own.
                if (review.Review_Kind == PeldaNo.Review_Kind.RK_FOLDER)
                {
                    GetSubNodeComment(node, dic);
                }
                else
                {
                    List<PeldaNo.ReviewComment> commentList = IVIZZARD.GetMarkupComments(vizcore, review.ID);
                    if (!dic.ContainsKey(review.ID))
                        dic.Add(review.ID, commentList);
                }
            }
            // Any exception, including a cancelled save, ends in the same message.
            try
            {
                // The nodes and the comment map go together to the exporter, which pairs them by
                // review ID.
                SnapShotExport.ExportExcel(nodeList, dic);
            }
            catch (Exception)
            {
                MessageBox.Show(ResourceManager.GetResource("MSG0034", "파일 저장이 취소 되었거나, 실패 하였습니다."), ResourceManager.GetResource("MSG0003", "오류"), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Recurses through subfolders and adds each user view's comments under its ID, skipping
        /// IDs already present.
        /// </summary>
        private void GetSubNodeComment(TreeListNode pNode, Dictionary<int, List<PeldaNo.ReviewComment>> dic)
        {
            // Only direct children are visited here; nested folders are reached through the
            // recursive call.
            for (int ix = 0; ix < pNode.Nodes.Count; ix++)
            {
                TreeListNode node = pNode.Nodes[ix];
                PeldaNo.ReviewVO review = GetReviewVO(node);
                if (review.Review_Kind == PeldaNo.Review_Kind.RK_FOLDER)
                {
                    GetSubNodeComment(node, dic);
                }
                else
                {
                    List<PeldaNo.ReviewComment> commentList = IVIZZARD.GetMarkupComments(vizcore, review.ID);
                    // The first list stored for an ID wins, so a view reached twice, for example
                    // through a selected folder and directly, is read from the engine again but
                    // added once.
                    if (!dic.ContainsKey(review.ID))
                        dic.Add(review.ID, commentList);
                }
            }
        }

        private void tmExportPPT_Click(object sender, EventArgs e)
        {
            List<TreeListNode> nodeList = new List<TreeListNode>();
            // Same node choice as the Excel export, without the CheckExportExcel step.
            if (this.treeListView.Selection.Count == 0)// 선택 안된 경우 
            {
                for (int ix = 0; ix < this.treeListView.Nodes.Count; ix++)
                    nodeList.Add(this.treeListView.Nodes[ix]);
            }
            else
            {
                for (int ix = 0; ix < this.treeListView.Selection.Count; ix++)
                    nodeList.Add(this.treeListView.Selection[ix]);
            }

            // Comments are collected in the same way as for the Excel export, keyed by review ID.
            Dictionary<int, List<PeldaNo.ReviewComment>> dic = new Dictionary<int, List<PeldaNo.ReviewComment>>();

            for (int ix = 0; ix < nodeList.Count; ix++)
            {
                TreeListNode node = nodeList[ix];
                PeldaNo.ReviewVO review = GetReviewVO(node);
                if (review.Review_Kind == PeldaNo.Review_Kind.RK_FOLDER)
                {
                    GetSubNodeComment(node, dic);
                }
                else
                {
                    List<PeldaNo.ReviewComment> commentList = IVIZZARD.GetMarkupComments(vizcore, review.ID);
                    if (!dic.ContainsKey(review.ID))
                        dic.Add(review.ID, commentList);
                }
            }
            try
            {
                // Any exception from the PPT exporter ends in the same save-cancelled-or-failed
                // message as the Excel path.
                SnapShotExport.ExportPPT(nodeList, dic);
            }
            catch (Exception)
            {
                MessageBox.Show(ResourceManager.GetResource("MSG0034", "파일 저장이 취소 되었거나, 실패 하였습니다."), ResourceManager.GetResource("MSG0003", "오류"), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #region print

        /// <summary>
        /// This document is never printed; pDoc_PrintPage reads only its
        /// DefaultPageSettings.PaperSize for the paper dimensions.
        /// </summary>
        private System.Drawing.Printing.PrintDocument pDoc = new System.Drawing.Printing.PrintDocument();
        /// <summary>
        /// The image pDoc_PrintPage draws; it is only set for the duration of cmPrint_Click.
        /// </summary>
        public Image img = null;
        private void cmPrint_Click(object sender, EventArgs e)
        {
            // Printing needs a right-clicked thumbnail that has an image; otherwise the handler
            // returns without printing.
            if (SelectedGallay == null)
                return;
            if (SelectedGallay.Image == null)
                return;
            // pDoc_PrintPage reads img; Print raises PrintPage during the call, so img is set
            // before it and cleared once it returns.
            img = SelectedGallay.Image;
            // A new PrintDocument is made for each print, with margins and orientation copied from
            // Configuration into its default page settings.
            System.Drawing.Printing.PrintDocument pd = new System.Drawing.Printing.PrintDocument();
            System.Drawing.Printing.PageSettings setting = new System.Drawing.Printing.PageSettings();
            setting.Margins.Left = Configuration.MarginLeft;
            setting.Margins.Right = Configuration.MarginRight;
            setting.Margins.Top = Configuration.MarginTop;
            setting.Margins.Bottom = Configuration.MarginBottom;
            setting.Landscape = Configuration.Landscape;
            pd.DefaultPageSettings = setting;
            // The page handler is attached to this document only, so it runs once per print call.
            pd.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.pDoc_PrintPage);
            pd.Print();

            img = null;
        }
        void pDoc_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
            // Positions and sizes here are in hundredths of an inch, the printer Graphics default
            // and the unit mmToPercentInch gives the margins.
            double zoomValue = 1;
            // Each configured margin is converted from millimetres to hundredths of an inch, the
            // unit of the printer Graphics.
            int left = mmToPercentInch(Configuration.MarginLeft);
            int right = mmToPercentInch(Configuration.MarginRight);
            int top = mmToPercentInch(Configuration.MarginTop);
            int bottom = mmToPercentInch(Configuration.MarginBottom);

            int marginHorizontal = left + right;
            int marginVertical = top + bottom;

            // The image size on paper follows its own resolution, so a higher-DPI snapshot prints
            // smaller at the same zoom.
            int imgWidth = PixcelToPercentInch(img.Width, img.HorizontalResolution);
            int imgHeight = PixcelToPercentInch(img.Height, img.VerticalResolution);
            // PrintZoomValue is a percentage: 150 becomes 1.5.
            zoomValue = (float)(Configuration.PrintZoomValue * 0.01);
            if (Configuration.Landscape)
            {
                if (Configuration.PaperCenterHorizontal && Configuration.PaperCenterVertical)
                {
                    // In landscape the paper's Height is the horizontal extent and its Width the
                    // vertical one, so the two are swapped against the portrait branch below.
                    float sw = (pDoc.DefaultPageSettings.PaperSize.Height - marginHorizontal) / 2 - (float)((imgWidth * zoomValue) / 2);
                    float sh = (pDoc.DefaultPageSettings.PaperSize.Width - marginVertical) / 2 - (float)((imgHeight * zoomValue) / 2);
                    e.Graphics.DrawImage(img, (float)sw + left, (float)sh + top, (float)(imgWidth * zoomValue), (float)(imgHeight * zoomValue));
                }
                else if (Configuration.PaperCenterHorizontal)
                {
                    float sw = (pDoc.DefaultPageSettings.PaperSize.Height - marginHorizontal) / 2 - (float)((imgWidth * zoomValue) / 2);
                    e.Graphics.DrawImage(img, (float)sw + left, top, (float)(imgWidth * zoomValue), (float)(imgHeight * zoomValue));
                }
                else if (Configuration.PaperCenterVertical)
                {
                    float sh = (pDoc.DefaultPageSettings.PaperSize.Width - marginVertical) / 2 - (float)((imgHeight * zoomValue) / 2);
                    e.Graphics.DrawImage(img, left, sh + top, (float)(imgWidth * zoomValue), (float)(imgHeight * zoomValue));
                }
                else
                {
                    // With neither centring option the image is drawn at the top-left corner
                    // inside the margins.
                    e.Graphics.DrawImage(img, left, top, (float)(imgWidth * zoomValue), (float)(imgHeight * zoomValue));
                }
            }
            else
            {
                if (Configuration.PaperCenterHorizontal && Configuration.PaperCenterVertical)
                {
                    // Offset is half the free span inside the margins, less half the scaled image,
                    // plus the left margin; the span is an int, so halving truncates. Example:
                    // width 850, margins 39 + 39, image 400 at zoom 1.0 gives 772 / 2 − 200 = 186,
                    // drawn at x = 225.
                    float sw = (pDoc.DefaultPageSettings.PaperSize.Width - marginHorizontal) / 2 - (float)((imgWidth * zoomValue) / 2);
                    float sh = (pDoc.DefaultPageSettings.PaperSize.Height - marginVertical) / 2 - (float)((imgHeight * zoomValue) / 2);
                    e.Graphics.DrawImage(img, (float)sw + left, (float)sh + top, (float)(imgWidth * zoomValue), (float)(imgHeight * zoomValue));
                }
                else if (Configuration.PaperCenterHorizontal)
                {
                    float sw = (pDoc.DefaultPageSettings.PaperSize.Width - marginHorizontal) / 2 - (float)((imgWidth * zoomValue) / 2);
                    e.Graphics.DrawImage(img, (float)sw + left, top, (float)(imgWidth * zoomValue), (float)(imgHeight * zoomValue));
                }
                else if (Configuration.PaperCenterVertical)
                {
                    float sh = (pDoc.DefaultPageSettings.PaperSize.Height - marginVertical) / 2 - (float)((imgHeight * zoomValue) / 2);
                    e.Graphics.DrawImage(img, left, sh + top, (float)(imgWidth * zoomValue), (float)(imgHeight * zoomValue));
                }
                else
                {
                    // Portrait without centring also draws at the top-left margin corner, at the
                    // scaled size.
                    e.Graphics.DrawImage(img, left, top, (float)(imgWidth * zoomValue), (float)(imgHeight * zoomValue));
                }
            }
        }
        /// <summary>
        /// 25.4 mm is one inch, so 10 mm becomes round(39.37) = 39 hundredths of an inch.
        /// </summary>
        private int mmToPercentInch(float mm)
        {
            return (int)Math.Round(mm * 100 / 25.4);
        }
        private int PixcelToPercentInch(float pixcel, float resolution)
        {
            // Pixels divided by dots per inch, times 100: 960 px at 96 dpi gives 1000 hundredths
            // of an inch, ten inches.
            return (int)Math.Round((float)(pixcel * 100 / resolution));
        }

        private void cmPrintOption_Click(object sender, EventArgs e)
        {
            if (SelectedGallay == null)
                return;
            if (SelectedGallay.Image == null)
                return;
            // The settings dialog gets the item's image.
            frmPrintSetting frm = new frmPrintSetting(SelectedGallay.Image);
            // The dialog is shown modally; nothing is printed from here.
            frm.ShowDialog();
        }

        #endregion

        private void tmMoveCamera_Click(object sender, EventArgs e)
        {
            // The menu offers this only for a single user view, and a folder is ignored below.
            PeldaNo.ReviewVO review = GetReviewVO(seletedNode);
            if (review == null)
                return;

            // Only user views have a camera to move to.
            if (review.Review_Kind == PeldaNo.Review_Kind.RK_USER_VIEW)
            {
                // The engine moves its camera to the stored view of this item, without any change
                // to the tree or the gallery.
                IVIZZARD.SetSelectUserViewReviewItemCamera(vizcore, review.ID);
            }
        }

        #region Component Designer generated code

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// components holds designer-created components, and they are released only when disposing
        /// is true.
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
        /// Builds the split layout with the tree above and the gallery in the fixed lower panel,
        /// attaches the two context menus, wires tree, menu, gallery and timer events to the
        /// handlers above, and gives the timer a starting interval of 1500 ms that AutoPlay
        /// overwrites from Configuration.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ViewSettingControl));
            this.imageCollection1 = new DevExpress.Utils.ImageCollection();
            this.scControl = new DevExpress.XtraEditors.SplitContainerControl();
            this.treeListView = new DevExpress.XtraTreeList.TreeList();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip();
            this.tmNewView = new System.Windows.Forms.ToolStripMenuItem();
            this.tmUpdate = new System.Windows.Forms.ToolStripMenuItem();
            this.tmMoveCamera = new System.Windows.Forms.ToolStripMenuItem();
            this.tmAddFolder = new System.Windows.Forms.ToolStripMenuItem();
            this.tmSort = new System.Windows.Forms.ToolStripMenuItem();
            this.tmAddComment = new System.Windows.Forms.ToolStripMenuItem();
            this.tmViewComment = new System.Windows.Forms.ToolStripMenuItem();
            this.tmReName = new System.Windows.Forms.ToolStripMenuItem();
            this.tmDelete = new System.Windows.Forms.ToolStripMenuItem();
            this.tmAllDelete = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.tmExportExcel = new System.Windows.Forms.ToolStripMenuItem();
            this.tmExportPPT = new System.Windows.Forms.ToolStripMenuItem();
            this.tmExport = new System.Windows.Forms.ToolStripMenuItem();
            this.tmImport = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.tmDrawMode = new System.Windows.Forms.ToolStripMenuItem();
            this.tmDrawCancelMode = new System.Windows.Forms.ToolStripMenuItem();
            this.tmAutoPlayOneCycle = new System.Windows.Forms.ToolStripMenuItem();
            this.tmAutoPlay = new System.Windows.Forms.ToolStripMenuItem();
            this.tmAutoPlayInterval = new System.Windows.Forms.ToolStripMenuItem();
            this.galleryControl1 = new DevExpress.XtraBars.Ribbon.GalleryControl();
            this.cmGallery = new System.Windows.Forms.ContextMenuStrip();
            this.cmGalleyAddCommnets = new System.Windows.Forms.ToolStripMenuItem();
            this.cmGalleyRemove = new System.Windows.Forms.ToolStripMenuItem();
            this.cmPrint = new System.Windows.Forms.ToolStripMenuItem();
            this.cmPrintOption = new System.Windows.Forms.ToolStripMenuItem();
            this.galleryControlClient1 = new DevExpress.XtraBars.Ribbon.GalleryControlClient();
            this.timerAutoPlay = new System.Windows.Forms.Timer();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.scControl)).BeginInit();
            this.scControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.treeListView)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.galleryControl1)).BeginInit();
            this.galleryControl1.SuspendLayout();
            this.cmGallery.SuspendLayout();
            this.SuspendLayout();
            // 
            // imageCollection1
            // 
            this.imageCollection1.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollection1.ImageStream")));
            this.imageCollection1.Images.SetKeyName(0, "tree_close.gif");
            this.imageCollection1.Images.SetKeyName(1, "tree_open.gif");
            this.imageCollection1.Images.SetKeyName(2, "뷰설정_16.png");
            // 
            // scControl
            // 
            this.scControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.scControl.FixedPanel = DevExpress.XtraEditors.SplitFixedPanel.Panel2;
            this.scControl.Horizontal = false;
            this.scControl.Location = new System.Drawing.Point(0, 0);
            this.scControl.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.scControl.Name = "scControl";
            this.scControl.Panel1.Controls.Add(this.treeListView);
            this.scControl.Panel1.Text = "Panel1";
            this.scControl.Panel2.Controls.Add(this.galleryControl1);
            this.scControl.Panel2.Text = "Panel2";
            this.scControl.Size = new System.Drawing.Size(551, 1098);
            this.scControl.SplitterPosition = 484;
            this.scControl.TabIndex = 4;
            this.scControl.Text = "splitContainerControl1";
            // 
            // treeListView
            // 
            this.treeListView.ContextMenuStrip = this.contextMenuStrip1;
            this.treeListView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeListView.Location = new System.Drawing.Point(0, 0);
            this.treeListView.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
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
            this.treeListView.SelectImageList = this.imageCollection1;
            this.treeListView.Size = new System.Drawing.Size(551, 606);
            this.treeListView.TabIndex = 0;
            this.treeListView.BeforeDragNode += new DevExpress.XtraTreeList.BeforeDragNodeEventHandler(this.treeListView_BeforeDragNode);
            this.treeListView.AfterExpand += new DevExpress.XtraTreeList.NodeEventHandler(this.treeListView_AfterExpand);
            this.treeListView.AfterCollapse += new DevExpress.XtraTreeList.NodeEventHandler(this.treeListView_AfterCollapse);
            this.treeListView.AfterDragNode += new DevExpress.XtraTreeList.AfterDragNodeEventHandler(this.treeListView_AfterDragNode);
            this.treeListView.ValidatingEditor += new DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventHandler(this.treeListView_ValidatingEditor);
            this.treeListView.CellValueChanged += new DevExpress.XtraTreeList.CellValueChangedEventHandler(this.treeListView_CellValueChanged);
            this.treeListView.Click += new System.EventHandler(this.treeListView_Click);
            this.treeListView.DoubleClick += new System.EventHandler(this.treeListView_DoubleClick);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.ImageScalingSize = new System.Drawing.Size(24, 24);
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tmNewView,
            this.tmUpdate,
            this.tmMoveCamera,
            this.tmAddFolder,
            this.tmSort,
            this.tmAddComment,
            this.tmViewComment,
            this.tmReName,
            this.tmDelete,
            this.tmAllDelete,
            this.toolStripSeparator1,
            this.tmExportExcel,
            this.tmExportPPT,
            this.tmExport,
            this.tmImport,
            this.toolStripSeparator2,
            this.tmDrawMode,
            this.tmDrawCancelMode,
            this.tmAutoPlayOneCycle,
            this.tmAutoPlay,
            this.tmAutoPlayInterval});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(231, 586);
            this.contextMenuStrip1.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuStrip1_Opening);
            // 
            // tmNewView
            // 
            this.tmNewView.Image = global::Jalrirel.VIZZARD.Properties.Resources.사용자뷰_생성_16;
            this.tmNewView.Name = "tmNewView";
            this.tmNewView.Size = new System.Drawing.Size(230, 30);
            this.tmNewView.Text = "사용자뷰 생성";
            this.tmNewView.Click += new System.EventHandler(this.tmNewView_Click);
            // 
            // tmUpdate
            // 
            this.tmUpdate.Image = global::Jalrirel.VIZZARD.Properties.Resources.사용자뷰_생성_16;
            this.tmUpdate.Name = "tmUpdate";
            this.tmUpdate.Size = new System.Drawing.Size(230, 30);
            this.tmUpdate.Text = "현재 뷰로 수정";
            this.tmUpdate.Click += new System.EventHandler(this.tmUpdate_Click);
            // 
            // tmMoveCamera
            // 
            this.tmMoveCamera.Image = global::Jalrirel.VIZZARD.Properties.Resources.사용자뷰_생성_16;
            this.tmMoveCamera.Name = "tmMoveCamera";
            this.tmMoveCamera.Size = new System.Drawing.Size(230, 30);
            this.tmMoveCamera.Text = "카메라 이동";
            this.tmMoveCamera.Click += new System.EventHandler(this.tmMoveCamera_Click);
            // 
            // tmAddFolder
            // 
            this.tmAddFolder.Image = global::Jalrirel.VIZZARD.Properties.Resources.NewFolderSmall;
            this.tmAddFolder.Name = "tmAddFolder";
            this.tmAddFolder.Size = new System.Drawing.Size(230, 30);
            this.tmAddFolder.Text = "폴더 생성";
            this.tmAddFolder.Click += new System.EventHandler(this.tmAddFolder_Click);
            // 
            // tmSort
            // 
            this.tmSort.Image = global::Jalrirel.VIZZARD.Properties.Resources.정렬_16;
            this.tmSort.Name = "tmSort";
            this.tmSort.Size = new System.Drawing.Size(230, 30);
            this.tmSort.Text = "정렬";
            this.tmSort.Click += new System.EventHandler(this.tmSort_Click);
            // 
            // tmAddComment
            // 
            this.tmAddComment.Image = global::Jalrirel.VIZZARD.Properties.Resources.Control_공통_주석추가_16;
            this.tmAddComment.Name = "tmAddComment";
            this.tmAddComment.Size = new System.Drawing.Size(230, 30);
            this.tmAddComment.Text = "주석 추가";
            this.tmAddComment.Click += new System.EventHandler(this.tmAddComment_Click);
            // 
            // tmViewComment
            // 
            this.tmViewComment.Image = global::Jalrirel.VIZZARD.Properties.Resources.Control_공통_주석보기_16;
            this.tmViewComment.Name = "tmViewComment";
            this.tmViewComment.Size = new System.Drawing.Size(230, 30);
            this.tmViewComment.Text = "주석 보기";
            this.tmViewComment.Click += new System.EventHandler(this.tmViewComment_Click);
            // 
            // tmReName
            // 
            this.tmReName.Image = global::Jalrirel.VIZZARD.Properties.Resources.Control_공통_이름바꾸기_16;
            this.tmReName.Name = "tmReName";
            this.tmReName.Size = new System.Drawing.Size(230, 30);
            this.tmReName.Text = "이름 바꾸기";
            this.tmReName.Click += new System.EventHandler(this.tmReName_Click);
            // 
            // tmDelete
            // 
            this.tmDelete.Image = global::Jalrirel.VIZZARD.Properties.Resources.선택삭제_16;
            this.tmDelete.Name = "tmDelete";
            this.tmDelete.Size = new System.Drawing.Size(230, 30);
            this.tmDelete.Text = "삭제";
            this.tmDelete.Click += new System.EventHandler(this.tmDelete_Click);
            // 
            // tmAllDelete
            // 
            this.tmAllDelete.Image = global::Jalrirel.VIZZARD.Properties.Resources.모두삭제_16;
            this.tmAllDelete.Name = "tmAllDelete";
            this.tmAllDelete.Size = new System.Drawing.Size(230, 30);
            this.tmAllDelete.Text = "모두 삭제";
            this.tmAllDelete.Click += new System.EventHandler(this.tmAllDelete_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(227, 6);
            // 
            // tmExportExcel
            // 
            this.tmExportExcel.Image = global::Jalrirel.VIZZARD.Properties.Resources.Contorl_Export_16x16;
            this.tmExportExcel.Name = "tmExportExcel";
            this.tmExportExcel.Size = new System.Drawing.Size(230, 30);
            this.tmExportExcel.Text = "내보내기(Excel)";
            this.tmExportExcel.Click += new System.EventHandler(this.tmExportExcel_Click);
            // 
            // tmExportPPT
            // 
            this.tmExportPPT.Image = global::Jalrirel.VIZZARD.Properties.Resources.Contorl_Export_16x16;
            this.tmExportPPT.Name = "tmExportPPT";
            this.tmExportPPT.Size = new System.Drawing.Size(230, 30);
            this.tmExportPPT.Text = "내보내기(PPT)";
            this.tmExportPPT.Click += new System.EventHandler(this.tmExportPPT_Click);
            // 
            // tmExport
            // 
            this.tmExport.Image = global::Jalrirel.VIZZARD.Properties.Resources.Contorl_Export_16x16;
            this.tmExport.Name = "tmExport";
            this.tmExport.Size = new System.Drawing.Size(230, 30);
            this.tmExport.Text = "파일 내보내기";
            this.tmExport.Click += new System.EventHandler(this.tmExport_Click);
            // 
            // tmImport
            // 
            this.tmImport.Image = global::Jalrirel.VIZZARD.Properties.Resources.Control_import_16x16;
            this.tmImport.Name = "tmImport";
            this.tmImport.Size = new System.Drawing.Size(230, 30);
            this.tmImport.Text = "파일 가져오기";
            this.tmImport.Click += new System.EventHandler(this.tmImport_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(227, 6);
            // 
            // tmDrawMode
            // 
            this.tmDrawMode.Image = global::Jalrirel.VIZZARD.Properties.Resources.Control_스냅샷_장면그리기_16;
            this.tmDrawMode.Name = "tmDrawMode";
            this.tmDrawMode.Size = new System.Drawing.Size(230, 30);
            this.tmDrawMode.Text = "장면 그리기";
            this.tmDrawMode.Click += new System.EventHandler(this.tmDrawMode_Click);
            // 
            // tmDrawCancelMode
            // 
            this.tmDrawCancelMode.Image = global::Jalrirel.VIZZARD.Properties.Resources.Control_스냅샷_장면그리기취소_16;
            this.tmDrawCancelMode.Name = "tmDrawCancelMode";
            this.tmDrawCancelMode.Size = new System.Drawing.Size(230, 30);
            this.tmDrawCancelMode.Text = "장면 그리기 취소";
            this.tmDrawCancelMode.Click += new System.EventHandler(this.tmDrawCancelMode_Click);
            // 
            // tmAutoPlayOneCycle
            // 
            this.tmAutoPlayOneCycle.Image = global::Jalrirel.VIZZARD.Properties.Resources.Control_애니메이션_플레이_시작_16;
            this.tmAutoPlayOneCycle.Name = "tmAutoPlayOneCycle";
            this.tmAutoPlayOneCycle.Size = new System.Drawing.Size(230, 30);
            this.tmAutoPlayOneCycle.Text = "1회 재생";
            this.tmAutoPlayOneCycle.Click += new System.EventHandler(this.tmAutoPlayOneCycle_Click);
            // 
            // tmAutoPlay
            // 
            this.tmAutoPlay.CheckOnClick = true;
            this.tmAutoPlay.Image = global::Jalrirel.VIZZARD.Properties.Resources.Control_애니메이션_플레이_반복재생_16;
            this.tmAutoPlay.Name = "tmAutoPlay";
            this.tmAutoPlay.Size = new System.Drawing.Size(230, 30);
            this.tmAutoPlay.Text = "반복재생";
            this.tmAutoPlay.Click += new System.EventHandler(this.tmAutoPlay_Click);
            // 
            // tmAutoPlayInterval
            // 
            this.tmAutoPlayInterval.Image = global::Jalrirel.VIZZARD.Properties.Resources.history;
            this.tmAutoPlayInterval.Name = "tmAutoPlayInterval";
            this.tmAutoPlayInterval.Size = new System.Drawing.Size(230, 30);
            this.tmAutoPlayInterval.Text = "재생간격";
            this.tmAutoPlayInterval.Click += new System.EventHandler(this.tmAutoPlayInterval_Click);
            // 
            // galleryControl1
            // 
            this.galleryControl1.ContextMenuStrip = this.cmGallery;
            this.galleryControl1.Controls.Add(this.galleryControlClient1);
            this.galleryControl1.DesignGalleryGroupIndex = 0;
            this.galleryControl1.DesignGalleryItemIndex = 0;
            this.galleryControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.galleryControl1.Gallery.CheckDrawMode = DevExpress.XtraBars.Ribbon.Gallery.CheckDrawMode.OnlyImage;
            this.galleryControl1.Gallery.ImageSize = new System.Drawing.Size(100, 100);
            this.galleryControl1.Gallery.ItemCheckMode = DevExpress.XtraBars.Ribbon.Gallery.ItemCheckMode.Multiple;
            this.galleryControl1.Gallery.ItemImageLayout = DevExpress.Utils.Drawing.ImageLayoutMode.ZoomInside;
            this.galleryControl1.Gallery.ItemClick += new DevExpress.XtraBars.Ribbon.GalleryItemClickEventHandler(this.galleryControlGallery1_ItemClick);
            this.galleryControl1.Location = new System.Drawing.Point(0, 0);
            this.galleryControl1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.galleryControl1.Name = "galleryControl1";
            this.galleryControl1.Size = new System.Drawing.Size(551, 484);
            this.galleryControl1.TabIndex = 2;
            this.galleryControl1.Text = "galleryControl1";
            // 
            // cmGallery
            // 
            this.cmGallery.ImageScalingSize = new System.Drawing.Size(24, 24);
            this.cmGallery.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cmGalleyAddCommnets,
            this.cmGalleyRemove,
            this.cmPrint,
            this.cmPrintOption});
            this.cmGallery.Name = "cmGallery";
            this.cmGallery.Size = new System.Drawing.Size(171, 124);
            this.cmGallery.Opening += new System.ComponentModel.CancelEventHandler(this.cmGallery_Opening);
            // 
            // cmGalleyAddCommnets
            // 
            this.cmGalleyAddCommnets.Image = global::Jalrirel.VIZZARD.Properties.Resources.note_new;
            this.cmGalleyAddCommnets.Name = "cmGalleyAddCommnets";
            this.cmGalleyAddCommnets.Size = new System.Drawing.Size(170, 30);
            this.cmGalleyAddCommnets.Text = "주석 추가";
            this.cmGalleyAddCommnets.Click += new System.EventHandler(this.cmGalleyAddCommnets_Click);
            // 
            // cmGalleyRemove
            // 
            this.cmGalleyRemove.Name = "cmGalleyRemove";
            this.cmGalleyRemove.Size = new System.Drawing.Size(170, 30);
            this.cmGalleyRemove.Text = "삭제";
            this.cmGalleyRemove.Click += new System.EventHandler(this.cmGalleyRemove_Click);
            // 
            // cmPrint
            // 
            this.cmPrint.Name = "cmPrint";
            this.cmPrint.Size = new System.Drawing.Size(170, 30);
            this.cmPrint.Text = "인쇄";
            this.cmPrint.Click += new System.EventHandler(this.cmPrint_Click);
            // 
            // cmPrintOption
            // 
            this.cmPrintOption.Name = "cmPrintOption";
            this.cmPrintOption.Size = new System.Drawing.Size(170, 30);
            this.cmPrintOption.Text = "인쇄옵션";
            this.cmPrintOption.Click += new System.EventHandler(this.cmPrintOption_Click);
            // 
            // galleryControlClient1
            // 
            this.galleryControlClient1.GalleryControl = this.galleryControl1;
            this.galleryControlClient1.Location = new System.Drawing.Point(2, 2);
            this.galleryControlClient1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.galleryControlClient1.Size = new System.Drawing.Size(521, 480);
            // 
            // timerAutoPlay
            // 
            this.timerAutoPlay.Interval = 1500;
            this.timerAutoPlay.Tick += new System.EventHandler(this.timerAutoPlay_Tick);
            // 
            // ViewSettingControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(10F, 22F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.scControl);
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.Name = "ViewSettingControl";
            this.Size = new System.Drawing.Size(551, 1098);
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.scControl)).EndInit();
            this.scControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.treeListView)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.galleryControl1)).EndInit();
            this.galleryControl1.ResumeLayout(false);
            this.cmGallery.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.SplitContainerControl scControl;
        /// <summary>
        /// One node per ReviewVO, carried in Tag; multi-select and multiple-node dragging are
        /// enabled, which the delete, export and drag handlers rely on.
        /// </summary>
        private DevExpress.XtraTreeList.TreeList treeListView;
        /// <summary>
        /// Supplies the three node images: closed folder at 0, open folder at 1 and user view at 2.
        /// </summary>
        private DevExpress.Utils.ImageCollection imageCollection1;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem tmNewView;
        private System.Windows.Forms.ToolStripMenuItem tmAddFolder;
        private System.Windows.Forms.ToolStripMenuItem tmSort;
        private System.Windows.Forms.ToolStripMenuItem tmAllDelete;
        private System.Windows.Forms.ToolStripMenuItem tmAddComment;
        private System.Windows.Forms.ToolStripMenuItem tmReName;
        private System.Windows.Forms.ToolStripMenuItem tmDelete;
        private System.Windows.Forms.ToolStripMenuItem tmDrawMode;
        private System.Windows.Forms.ToolStripMenuItem tmDrawCancelMode;
        private System.Windows.Forms.ToolStripMenuItem tmViewComment;
        /// <summary>
        /// Shows thumbnails of the selected node, 100 by 100 pixels, zoomed to fit, with check
        /// boxes that the gallery menu's remove and print choices read.
        /// </summary>
        private DevExpress.XtraBars.Ribbon.GalleryControl galleryControl1;
        private DevExpress.XtraBars.Ribbon.GalleryControlClient galleryControlClient1;
        private System.Windows.Forms.ContextMenuStrip cmGallery;
        private System.Windows.Forms.ToolStripMenuItem cmGalleyAddCommnets;
        private System.Windows.Forms.ToolStripMenuItem cmGalleyRemove;
        private System.Windows.Forms.ToolStripMenuItem tmAutoPlay;
        /// <summary>
        /// Drives playback; it is enabled and disabled only by the play menu items, the tick
        /// handler and StopAutoPlay.
        /// </summary>
        private System.Windows.Forms.Timer timerAutoPlay;
        private System.Windows.Forms.ToolStripMenuItem tmAutoPlayInterval;
        private System.Windows.Forms.ToolStripMenuItem tmAutoPlayOneCycle;
        private System.Windows.Forms.ToolStripMenuItem tmExport;
        private System.Windows.Forms.ToolStripMenuItem tmImport;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem tmExportExcel;
        private System.Windows.Forms.ToolStripMenuItem tmExportPPT;
        private System.Windows.Forms.ToolStripMenuItem cmPrint;
        private System.Windows.Forms.ToolStripMenuItem cmPrintOption;
        private System.Windows.Forms.ToolStripMenuItem tmUpdate;
        private System.Windows.Forms.ToolStripMenuItem tmMoveCamera;
    }
}
