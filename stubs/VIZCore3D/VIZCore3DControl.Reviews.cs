// Stand-in for the 3D control (CLSID b61ec71a-b472-4d05-ac78-d966523510b7): the document's reviews (notes, user views, folders) and their comments, which the markup, user view and comments panels list.
namespace VIZCore3D
{
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Drawing.Imaging;
    using System.Globalization;
    using System.IO;
    using System.Linq;
    using PeldaNo;
    using VIZCore3DLib;

    /// <summary>
    /// Reviews by ID (from 1), in creation order, each with its kind, title, parent
    /// (-1 at the root), shown and selected flags. A note is placed at once (nothing is drawn)
    /// and reported with OnChangedReviews later, as after the user's placing click; a user view
    /// and deleted reviews are reported at once. A folder, a new title, a move or a selection
    /// raise nothing (the panels show those themselves). A review row is ID, parent ID, title,
    /// kind, shown, selected, as ReviewVO parses it. A review keeps its comments; they go with it.
    /// Adding, changing or deleting a review or comment marks the reviews changed until the
    /// document or a review file is opened or they are saved (VIZCore3DControl.ReviewFiles.cs).
    /// </summary>
    internal sealed partial class VIZCore3DControl
    {
        private sealed class Review
        {
            public int ID;
            public int ParentID = -1;
            public string Title = "";
            public string Description = "";
            public Review_Kind Kind;
            public FolderKind Folder = FolderKind.MarkupView;
            public bool Show = true;
            public bool Selected;
            public string ExtStyle = "";
            public Size? Image;
            public readonly List<Comment> Comments = new List<Comment>();
            public int NextComment = 1;

            public bool IsUserView
            {
                get { return Kind == Review_Kind.RK_USER_VIEW || (Kind == Review_Kind.RK_FOLDER && Folder == FolderKind.UserView); }
            }

            public bool IsMarkup
            {
                get { return Kind == Review_Kind.RK_FOLDER ? Folder == FolderKind.MarkupView : Kind != Review_Kind.RK_USER_VIEW; }
            }

            public string Row
            {
                get { return string.Join(Util.DataSplitter.ToString(), ID, ParentID, Title, (int)Kind, Show ? 1 : 0, Selected ? 1 : 0); }
            }
        }

        /// <summary>
        /// A comment on a review; its ID (from 1 within the review) is not given again after a delete.
        /// </summary>
        private sealed class Comment
        {
            public int ID;
            public string Description = "";
            public string Author = "";
            public DateTime Created;

            public string Row
            {
                get { return string.Join(Util.DataSplitter.ToString(), ID, Description, Author, Created.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture)); }
            }
        }

        private readonly List<Review> reviews = new List<Review>();
        private int nextReview = 1;
        private bool reviewsChanged;

        #region Add
        private void Add2DNote(string strTitle, string strDescription)
        {
            AddReview(Review_Kind.RK_2D_NOTE, strTitle, strDescription);
        }

        private void Add3DNote(string strTitle, string strDescription)
        {
            AddReview(Review_Kind.RK_3D_NOTE, strTitle, strDescription);
        }

        private void AddSurfaceNote(string strTile, string strDescription)
        {
            AddReview(Review_Kind.RK_SURFACE_NOTE, strTile, strDescription);
        }

        private void AddSurfaceNoteEx(string title, string description, ushort useExtStyle, string roundText, ushort fontSize, float roundRadius, uint roundTextColor, uint roundBackColor, ushort useTextRectangle, ushort frontBack)
        {
            Review review = NewReview(Review_Kind.RK_SURFACE_NOTE, title, description);
            review.ExtStyle = ExtStyleRow(useExtStyle, roundText, fontSize, roundRadius, roundTextColor, roundBackColor, useTextRectangle, frontBack);
            Post(ReviewsChanged);
        }

        private uint AddFolder(ushort nFolderKind, uint nParentID, string strTitle)
        {
            Review folder = NewReview(Review_Kind.RK_FOLDER, strTitle, "");
            folder.Folder = (FolderKind)nFolderKind;
            folder.ParentID = ReviewOf((int)nParentID) == null ? -1 : (int)nParentID;
            return (uint)folder.ID;
        }

        private short AddUserView(string strSubject, string strDescription)
        {
            return (short)AddReview(Review_Kind.RK_USER_VIEW, strSubject, strDescription);
        }

        private short AddUserViewWithDraw(string szTitle, string szDescription)
        {
            return AddUserView(szTitle, szDescription);
        }

        private int AddReview(Review_Kind kind, string title, string description)
        {
            Review review = NewReview(kind, title, description);
            if (kind == Review_Kind.RK_USER_VIEW)
                ReviewsChanged();
            else
                Post(ReviewsChanged);
            return review.ID;
        }

        private Review NewReview(Review_Kind kind, string title, string description)
        {
            Review review = new Review { ID = nextReview++, Kind = kind, Title = title ?? "", Description = description ?? "" };
            reviews.Add(review);
            reviewsChanged = true;
            return review;
        }
        #endregion

        #region List
        private string GetMarkups()
        {
            return ReviewRows(reviews.Where(r => r.IsMarkup));
        }

        private string GetSelectedMarkups()
        {
            return ReviewRows(reviews.Where(r => r.IsMarkup && r.Selected));
        }

        private string GetMarkup(int iD)
        {
            Review review = ReviewOf(iD);
            return review == null ? "" : review.Row;
        }

        private string GetUserViews()
        {
            return ReviewRows(reviews.Where(r => r.IsUserView));
        }

        private short GetReviewItemIdByIndex(short nIndex)
        {
            return (short)(nIndex >= 0 && nIndex < reviews.Count ? reviews[nIndex].ID : -1);
        }

        /// <summary>
        /// The note's extended style as set with it: use, round text, size, radius, text colour
        /// and back colour as r, g, b, a from 0 to 1, text rectangle, front/back; "" when none.
        /// </summary>
        private string GetReviewItemExtStyle(ushort iD)
        {
            Review review = ReviewOf(iD);
            return review == null ? "" : review.ExtStyle;
        }

        private void SetReviewItemExtStyle(ushort iD, ushort useExtStyle, string roundText, ushort fontSize, float roundRadius, uint roundTextColor, uint roundBackColor, ushort useTextRectangle, ushort frontBack)
        {
            Review review = ReviewOf(iD);
            if (review != null)
                review.ExtStyle = ExtStyleRow(useExtStyle, roundText, fontSize, roundRadius, roundTextColor, roundBackColor, useTextRectangle, frontBack);
        }

        private static string ExtStyleRow(ushort use, string text, ushort size, float radius, uint textColor, uint backColor, ushort rectangle, ushort frontBack)
        {
            Func<uint, int, float> channel = (color, shift) => ((color >> shift) & 0xFF) / 255f;
            return Row(use, text ?? "", (float)size, radius, channel(textColor, 0), channel(textColor, 8), channel(textColor, 16), 1f,
                channel(backColor, 0), channel(backColor, 8), channel(backColor, 16), 1f, rectangle, frontBack);
        }
        #endregion

        #region Change and select
        private void UpdateReview(uint nID, string strTitle)
        {
            Review review = ReviewOf((int)nID);
            if (review == null)
                return;
            review.Title = strTitle ?? "";
            reviewsChanged = true;
        }

        private void ShowReview(uint nID, ushort nShow)
        {
            Review review = ReviewOf((int)nID);
            if (review == null)
                return;
            review.Show = nShow != 0;
            reviewsChanged = true;
        }

        /// <summary>
        /// Moves the review under the folder; an unknown parent (-1, 0) is the root.
        /// </summary>
        private void MoveReview(uint nID, int nParentID)
        {
            Review review = ReviewOf((int)nID);
            if (review == null || nParentID == review.ID)
                return;
            review.ParentID = ReviewOf(nParentID) == null ? -1 : nParentID;
            reviewsChanged = true;
        }

        private void SetSeletedReviewItem(uint nID)
        {
            foreach (Review review in reviews)
                review.Selected = review.ID == nID;
        }

        private void AddSelectedReviewItem(uint nID)
        {
            Review review = ReviewOf((int)nID);
            if (review != null)
                review.Selected = true;
        }

        private void DeselectReviewItemAll()
        {
            foreach (Review review in reviews)
                review.Selected = false;
        }
        #endregion

        #region Delete
        /// <summary>
        /// Deletes the review with everything below it.
        /// </summary>
        private void DeleteReview(uint nIndex)
        {
            if (ReviewOf((int)nIndex) == null)
                return;
            RemoveReviews(reviews.Where(r => r.ID == nIndex));
        }

        private void DeleteSeletedMarkup()
        {
            RemoveReviews(reviews.Where(r => r.IsMarkup && r.Selected));
        }

        private void DeleteAllMarkup()
        {
            RemoveReviews(reviews.Where(r => r.IsMarkup && (r.Kind == Review_Kind.RK_FOLDER || IsNote(r.Kind))));
        }

        private void DeleteAllMeasurement()
        {
            RemoveReviews(reviews.Where(r => r.IsMarkup && r.Kind != Review_Kind.RK_FOLDER && !IsNote(r.Kind)));
        }

        private void DeleteAllUserView()
        {
            RemoveReviews(reviews.Where(r => r.IsUserView));
        }

        private void RemoveReviews(IEnumerable<Review> removed)
        {
            List<Review> list = removed.ToList();
            if (list.Count == 0)
                return;
            foreach (Review review in list)
                Remove(review);
            reviewsChanged = true;
            ReviewsChanged();
        }

        private void Remove(Review review)
        {
            foreach (Review child in reviews.Where(r => r.ParentID == review.ID).ToList())
                Remove(child);
            reviews.Remove(review);
        }

        private static bool IsNote(Review_Kind kind)
        {
            return kind == Review_Kind.RK_SURFACE_NOTE || kind == Review_Kind.RK_2D_NOTE || kind == Review_Kind.RK_3D_NOTE;
        }
        #endregion

        #region Comments
        /// <summary>
        /// Adds the comment to the review and answers its ID; 0 for an unknown review. Raises
        /// nothing: the panels reload the comments themselves.
        /// </summary>
        private uint AddMarkupComment(uint nReviewID, string szDescription, string szAuthor)
        {
            Review review = ReviewOf((int)nReviewID);
            if (review == null)
                return 0;
            Comment comment = new Comment { ID = review.NextComment++, Description = szDescription ?? "", Author = szAuthor ?? "", Created = DateTime.Now };
            review.Comments.Add(comment);
            reviewsChanged = true;
            return (uint)comment.ID;
        }

        /// <summary>
        /// The review's comments in the order added, one row each: ID, description, author,
        /// time (yyyy-MM-dd HH:mm:ss), as ReviewComment parses it; "" when none.
        /// </summary>
        private string GetMarkupComments(uint nReviewID)
        {
            Review review = ReviewOf((int)nReviewID);
            return review == null ? "" : string.Join(Util.RowSplitter.ToString(), review.Comments.Select(c => c.Row));
        }

        /// <summary>
        /// Changes the description and the author of the comment, each only when given non-empty.
        /// </summary>
        private void UpdateMarkupComment(uint nReviewID, uint nCommentID, string szDescription, string szAuthor)
        {
            Review review = ReviewOf((int)nReviewID);
            Comment comment = review == null ? null : review.Comments.FirstOrDefault(c => c.ID == nCommentID);
            if (comment == null)
                return;
            if (!string.IsNullOrEmpty(szDescription))
                comment.Description = szDescription;
            if (!string.IsNullOrEmpty(szAuthor))
                comment.Author = szAuthor;
            reviewsChanged = true;
        }

        private void DeleteMarkupComment(uint nReviewID, uint nCommentID)
        {
            Review review = ReviewOf((int)nReviewID);
            if (review != null && review.Comments.RemoveAll(c => c.ID == nCommentID) > 0)
                reviewsChanged = true;
        }
        #endregion

        #region Snapshot
        /// <summary>
        /// Takes the review's snapshot: nothing is drawn, so a blank image of the size asked
        /// (1024 x 1024 for the window size), written as PNG to a temporary file whose path is
        /// answered ("" for an unknown review).
        /// </summary>
        private string SetReviewItemImage(ushort nID, ushort nWidth, ushort nHeight, ushort nQuality, ushort nFitInBound, ushort nFitForced, uint spaceColor, ushort nWindowSize, ushort nUseMemoryBuffer)
        {
            Review review = ReviewOf(nID);
            if (review == null)
                return "";
            review.Image = nWindowSize != 0 || nWidth == 0 || nHeight == 0 ? new Size(1024, 1024) : new Size(nWidth, nHeight);
            return GetReviewItemImage(nID);
        }

        /// <summary>
        /// The snapshot taken for the review as a temporary PNG file; "" when it has none.
        /// </summary>
        private string GetReviewItemImage(ushort nID)
        {
            Review review = ReviewOf(nID);
            if (review == null || review.Image == null)
                return "";
            string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".png");
            using (Bitmap image = new Bitmap(review.Image.Value.Width, review.Image.Value.Height))
                image.Save(file, ImageFormat.Png);
            return file;
        }
        #endregion

        private Review ReviewOf(int id)
        {
            return reviews.FirstOrDefault(r => r.ID == id);
        }

        private static string ReviewRows(IEnumerable<Review> list)
        {
            return string.Join(Util.RowSplitter.ToString(), list.Select(r => r.Row));
        }

        private void ReviewsChanged()
        {
            Raise<_DVIZCore3DEvents>(sink => sink.OnChangedReviews());
        }

        /// <summary>
        /// Reviews belong to the document: closing it drops them with their comments, their
        /// changes and their review file.
        /// </summary>
        private void ClearReviews()
        {
            reviews.Clear();
            reviewsChanged = false;
            reviewFile = null;
        }
    }
}
