using System;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTreeList;
using Jalrirel.VIZZARD.Controls;
using Jalrirel.VIZZARD.Interface;
using PeldaNo;
using Xunit;

namespace Jalrirel.Tests
{
    /// <summary>
    /// The review comments job: a comment added to the selected note is kept with it, listed in
    /// the comments panel and removed by the panel's delete.
    /// </summary>
    [Collection("main window")]
    public sealed class CommentTests : OpenedModel
    {
        public CommentTests(MainWindow main) : base(main, "<Node Name=\"HULL\"/>")
        {
        }

        [Fact]
        public void Comment_AddedToTheSelectedNoteIsListedInTheCommentsPanelAndItsDeleteRemovesIt()
        {
            MarkupControl markup = MainWindow.Field<MarkupControl>(main.Form, "markupCtrl");
            CommentsControl panel = MainWindow.Field<CommentsControl>(main.Form, "commentsCtrl");
            GridView grid = MainWindow.Field<GridView>(panel, "gvComments");

            IVIZZARD.Add3DNote(main.Form.vizcore, "Check weld seam");
            IVIZZARD.Add3DNote(main.Form.vizcore, "Paint");
            markup.SetNewReviwCheck();
            TreeList tree = MainWindow.Field<TreeList>(markup, "treeListView");
            Assert.True(MainWindow.Pump(() => tree.Nodes.Count == 2));
            tree.Nodes[1].Selected = true;
            ReviewVO note = markup.GetSelectItem();
            Assert.Equal("Paint", note.Title);

            // What the markup panel's add comment handler does with the comment dialog's text
            // answered OK: the comment is added, and the note's comments are shown in the panel.
            int id = IVIZZARD.AddMarkupComment(main.Form.vizcore, note.ID, "Second coat", "PC01 / user1");
            MainWindow.Field<Action<int>>(markup, "OnRefreshComments")(note.ID);
            Assert.Equal(1, grid.RowCount);
            ReviewComment comment = (ReviewComment)grid.GetRow(0);
            Assert.Equal(id, comment.CommentID);
            Assert.Equal("Second coat", comment.Description);
            Assert.Equal("PC01 / user1", comment.Author);
            Assert.InRange(DateTime.Now - comment.CreateDate, TimeSpan.Zero, TimeSpan.FromMinutes(1));
            Assert.Equal("Second coat", grid.GetRowCellValue(0, "Description"));
            Assert.Empty(IVIZZARD.GetMarkupComments(main.Form.vizcore, note.ID - 1));

            MainWindow.Field<ToolStripMenuItem>(panel, "tmDeleteComments").PerformClick();
            Assert.Equal(0, grid.RowCount);
            Assert.Empty(IVIZZARD.GetMarkupComments(main.Form.vizcore, note.ID));
        }
    }
}
