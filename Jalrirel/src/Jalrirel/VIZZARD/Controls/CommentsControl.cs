/*
 * Shows the comments of one review in a grid, with the focused comment's full text in a read-only
 * memo below, and lets the user add, edit or delete comments from the grid's context menu.
 * RefreshCommemntView has to run first with a review ID, because it stores nReviewID, which add,
 * edit and delete all pass to IVIZZARD together with the shared vizcore. Add and edit reload the
 * whole list after the change. Delete removes rows from the bound list in place and renumbers
 * them. After every change the selection is cleared and a single row is focused and selected, so
 * the memo shows that row's text.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using PeldaNo;
namespace Jalrirel.VIZZARD.Controls
{
    public partial class CommentsControl : UserControl
    {
        /// <summary>
        /// 공유된 VCR DM
        /// </summary>
        public AxVIZCore3DLib.AxVIZCore3D vizcore;

        /// <summary>
        /// 리뷰 ID
        /// </summary>
        int nReviewID;

        /// <summary>
        /// Overwrites the designer's fixed captions and menu texts with strings looked up by
        /// resource key.
        /// </summary>
        public void SetLanguage()
        {
            gcID.Caption = Util.ResourceManager.GetResource("CON0881");//주석 ID
            gcComment.Caption = Util.ResourceManager.GetResource("CON0882");//주석
            gcUser.Caption = Util.ResourceManager.GetResource("CON0883");//등록자
            gcDate.Caption = Util.ResourceManager.GetResource("CON0884");//날짜

            tmAddComments.Text = Util.ResourceManager.GetResource("CM0059");//주석 추가
            tmEditComments.Text = Util.ResourceManager.GetResource("CM0060");//주석 수정
            tmDeleteComments.Text = Util.ResourceManager.GetResource("CM0061");//주석 삭제
        }

        #region [...] INITIALIZE [...]
        public CommentsControl()
        {
            InitializeComponent();
            // Stays 0 until RefreshCommemntView stores a review ID; add, edit and delete always
            // use the ID stored last.
            nReviewID = 0;
        }
        #endregion

        /// <summary>
        /// Unbinds the grid and empties the memo but leaves nReviewID unchanged.
        /// </summary>
        public void Clear()
        {
            gcComments.DataSource = null;
            gcComments.RefreshDataSource();
            txtDescription.Text = string.Empty;
        }

        /// <summary>
        /// 컨트롤 초기화
        /// </summary>
        private void InitControl()
        {
            // Sizes the ID, author and date columns to their content once data is bound; the
            // comment column keeps its designer width.
            gcID.Width = gcID.GetBestWidth();
            gcUser.Width = gcUser.GetBestWidth();
            gcDate.Width = gcDate.GetBestWidth();

        }

        private void gvComments_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            // Handles of -1 and below are not data rows, so the memo keeps its previous text.
            if (e.FocusedRowHandle <= -1) return;
            ReviewComment commnet = gvComments.GetRow(e.FocusedRowHandle) as ReviewComment;
            if (commnet == null) return;
            txtDescription.Text = commnet.Description;
        }

        /// <summary>
        /// An ID of -1 clears the view and keeps the stored review ID; any other ID is stored and
        /// its comments are loaded.
        /// </summary>
        public void RefreshCommemntView(int ReviewID)
        {
            if (ReviewID == -1)
            {
                this.Clear();
            }
            else
            {
                nReviewID = ReviewID;
                txtDescription.Text = string.Empty;
                gcComments.DataSource = null;
                gcComments.RefreshDataSource();

                gcComments.DataSource = Jalrirel.VIZZARD.Interface.IVIZZARD.GetMarkupComments(vizcore, ReviewID);
                InitControl();
                gcComments.RefreshDataSource();
                gvComments.ClearSelection();
                // Focuses and selects the last row and shows its text, e.g. with 5 rows it uses
                // GetRowHandle(4); the ClearSelection call above leaves that row as the only
                // selected one.
                if (gvComments.RowCount != 0)
                {
                    int nIndex = gvComments.RowCount;
                    int rowHandle = gvComments.GetRowHandle(nIndex - 1);
                    gvComments.FocusedRowHandle = rowHandle;
                    gvComments.SelectRow(rowHandle);
                    ReviewComment commnet = gvComments.GetRow(rowHandle) as ReviewComment;
                    if (commnet != null)
                        txtDescription.Text = commnet.Description;

                }
                else
                {
                    txtDescription.Text = string.Empty;
                }
            }
        }


        /// <summary>
        /// Does the same as Clear: unbinds the grid and empties the memo, keeping nReviewID.
        /// </summary>
        public void HideCommnetsView()
        {
            gcComments.DataSource = null;
            gcComments.RefreshDataSource();
            txtDescription.Text = string.Empty;
        }

        /// <summary>
        /// Every item starts hidden. With no focused row the menu is cancelled. With exactly one
        /// selected row all three items show. With several selected rows only delete shows.
        /// </summary>
        private void cmComment_Opening(object sender, CancelEventArgs e)
        {
            tmAddComments.Visible = false;
            tmDeleteComments.Visible = false;
            tmEditComments.Visible = false;

            if (gvComments.FocusedRowHandle <= -1)
            {
                e.Cancel = true;
            }
            else
            {
                if (gvComments.SelectedRowsCount == 1)
                {
                    tmAddComments.Visible = true;
                    tmEditComments.Visible = true;
                }
                tmDeleteComments.Visible = true;
            }
        }

        /// <summary>
        /// Cancelling the dialog changes nothing. On OK the text is added under the current review
        /// with "machine / user" as author, the list is reloaded, and the last row is focused.
        /// </summary>
        private void tmAddComments_Click(object sender, EventArgs e)
        {
            Dialogs.FrmCommnent frm = new Jalrirel.VIZZARD.Dialogs.FrmCommnent();
            if (frm.ShowDialog() != DialogResult.OK) return;

            string createor = string.Format("{0} / {1}", Environment.MachineName, Environment.UserName);
            int result = Jalrirel.VIZZARD.Interface.IVIZZARD.AddMarkupComment(vizcore, nReviewID, frm.Description, createor);
            this.gcComments.DataSource = Jalrirel.VIZZARD.Interface.IVIZZARD.GetMarkupComments(vizcore, nReviewID);
            this.txtDescription.Text = string.Empty;
            gcComments.RefreshDataSource();
            gvComments.ClearSelection();
            if (gvComments.RowCount != 0)
            {
                int nIndex = gvComments.RowCount;
                int rowHandle = gvComments.GetRowHandle(nIndex - 1);
                gvComments.FocusedRowHandle = rowHandle;
                gvComments.SelectRow(rowHandle);
                ReviewComment commnet = gvComments.GetRow(rowHandle) as ReviewComment;
                if (commnet != null)
                    txtDescription.Text = commnet.Description;

            }
            else
            {
                txtDescription.Text = string.Empty;
            }
        }

        /// <summary>
        /// Deletes each selected comment by its CommentID and removes it from the bound list
        /// instead of reloading, then renumbers the remaining rows.
        /// </summary>
        private void tmDeleteComments_Click(object sender, EventArgs e)
        {
            List<ReviewComment> commnets = (gcComments.DataSource as List<ReviewComment>);
            var selectecCommnets = new List<ReviewComment>();
            // All selected handles are resolved to comment objects before anything is removed, so
            // removing rows cannot shift the handles still being read.
            for (var i = (gvComments.GetSelectedRows().Length - 1); i >= 0; i--)
            {
                var commnet = gvComments.GetRow(gvComments.GetSelectedRows()[i]) as ReviewComment;
                if (commnet == null) continue;
                selectecCommnets.Add(commnet);
            }
            //선택 된 주석 타입 만큼 반복문으로 체킹해서 삭제
            for (int ii = selectecCommnets.Count - 1; ii >= 0; ii--)
            {
                ReviewComment commnet = selectecCommnets[ii];
                Jalrirel.VIZZARD.Interface.IVIZZARD.DeleteMarkupComment(vizcore, nReviewID, commnet.CommentID);
                commnets.Remove(commnet);
            }

            // Renumbers ID from 1 with no gaps, e.g. deleting the second of three rows leaves IDs
            // 1 and 2.
            for (int i = 0; i < commnets.Count; i++)
            {
                ReviewComment commnet = commnets[i];
                commnet.ID = i + 1;
            }
            gcComments.RefreshDataSource();
            gvComments.ClearSelection();

            if (gvComments.RowCount != 0)
            {
                // After deleting, the first visible row is focused, whatever position the deleted
                // rows had.
                int rowHandle = gvComments.GetVisibleRowHandle(0); //첫행을 선택
                gvComments.FocusedRowHandle = rowHandle;
                gvComments.SelectRow(rowHandle);
                ReviewComment commnet = gvComments.GetRow(rowHandle) as ReviewComment;
                if (commnet != null)
                    txtDescription.Text = commnet.Description;
            }
            else
            {
                txtDescription.Text = string.Empty;
            }
        }

        /// <summary>
        /// Opens the dialog filled with the focused comment's text. On OK it updates that comment
        /// by CommentID, reloads the list, and focuses the same position again.
        /// </summary>
        private void tmEditComments_Click(object sender, EventArgs e)
        {
            List<ReviewComment> commnets = (gcComments.DataSource as List<ReviewComment>);
            ReviewComment selectedCommnet = gvComments.GetRow(gvComments.FocusedRowHandle) as ReviewComment;
            Jalrirel.VIZZARD.Dialogs.FrmCommnent frm = new Jalrirel.VIZZARD.Dialogs.FrmCommnent();
            frm.Description = selectedCommnet.Description;
            if (frm.ShowDialog() != DialogResult.OK) return;

            // Finds the comment's index by CommentID in the list shown before the update and
            // reuses that index after the reload, e.g. index 2 becomes GetRowHandle(2). If no
            // CommentID matches, the old focused handle is kept.
            int nSelectIndex = gvComments.FocusedRowHandle;
            for (int i = 0; i < commnets.Count; i++)
            {
                if (commnets[i].CommentID == selectedCommnet.CommentID) nSelectIndex = i;
            }
            // Rebuilt at edit time and passed to the update as the author text.
            string createor = string.Format("{0} / {1}", Environment.MachineName, Environment.UserName);

            Jalrirel.VIZZARD.Interface.IVIZZARD.UpdateMarkupComment(vizcore, nReviewID, selectedCommnet.CommentID, frm.Description, createor);

            this.gcComments.DataSource = Jalrirel.VIZZARD.Interface.IVIZZARD.GetMarkupComments(vizcore, nReviewID);
            this.txtDescription.Text = string.Empty;
            // Unlike add and delete, this path refreshes the view with RefreshData rather than the
            // control's RefreshDataSource.
            gvComments.RefreshData();
            gvComments.ClearSelection();

            if (gvComments.RowCount != 0)
            {
                int rowHandle = gvComments.GetRowHandle(nSelectIndex); //수정한 행을 선택
                gvComments.FocusedRowHandle = rowHandle;
                gvComments.SelectRow(rowHandle);
                ReviewComment commnet = gvComments.GetRow(rowHandle) as ReviewComment;
                if (commnet != null)
                    txtDescription.Text = commnet.Description;
            }
            else
            {
                txtDescription.Text = string.Empty;
            }
        }

    }
}
