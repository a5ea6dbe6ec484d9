/*
 * Saves a review holding one 3D note and one user view to a temporary .cvr file, closes the model,
 * and opens the review again. The open must bring back the model and both lists. The file names
 * that the save and open handlers ask for are queued on main.FileNames before each ribbon click,
 * and the dialog counter tells whether a message was shown.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using Jalrirel.VIZZARD;
using Jalrirel.VIZZARD.Controls;
using Jalrirel.VIZZARD.Interface;
using Xunit;

namespace Jalrirel.Tests
{
    /// <summary>
    /// The review file jobs: the reviews saved from the Output ribbon, and the review file opened
    /// from the Home ribbon with the model named in it; a file that is not review data is refused.
    /// </summary>
    [Collection("main window")]
    public sealed class ReviewFileTests : OpenedModel
    {
        /// <summary>
        /// A new name in the temp folder for each test instance. Dispose deletes it after the base
        /// class has done its own cleanup.
        /// </summary>
        private readonly string review = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".cvr");

        public ReviewFileTests(MainWindow main) : base(main, "<Node Name=\"HULL\"><Node Name=\"DECK-01\" Type=\"Part\"/></Node>")
        {
        }

        public override void Dispose()
        {
            base.Dispose();
            File.Delete(review);
        }

        private void Click(string item, params string[] files)
        {
            foreach (string file in files)
                main.FileNames.Enqueue(file);
            MainWindow.Field<BarItem>(main.Form, item).PerformClick();
            // An empty queue afterwards proves the click asked for exactly as many file names as
            // were given.
            Assert.Empty(main.FileNames);
        }

        [Fact]
        public void ReviewFile_SavedWithANoteAndAUserViewOpensTheirModelAndListsThemAgain()
        {
            MarkupControl markup = MainWindow.Field<MarkupControl>(main.Form, "markupCtrl");
            TreeList notes = MainWindow.Field<TreeList>(markup, "treeListView");
            ViewSettingControl userViews = MainWindow.Field<ViewSettingControl>(main.Form, "viewSettingCtrl");
            TreeList views = MainWindow.Field<TreeList>(userViews, "treeListView");

            IVIZZARD.Add3DNote(main.Form.vizcore, "Check weld seam");
            markup.SetNewReviwCheck();
            Assert.True(MainWindow.Pump(() => notes.Nodes.Count == 1));
            MainWindow.Field<ToolStripMenuItem>(userViews, "tmNewView").PerformClick();
            string view = Assert.Single(views.Nodes.Cast<TreeListNode>()).GetDisplayText(0);

            Click("btnReviewSaveAs", review);
            Assert.True(File.Exists(review));
            // CloseDocument(false) empties the open file manager and the note tree, so anything
            // seen after the open comes from the review file.
            main.Form.CloseDocument(false);
            Assert.True(OpenFile3DManager.IsEmpty());
            Assert.Empty(notes.Nodes);

            // Opening a valid review must show no message, so the count is kept to compare with
            // after the open.
            int dialogs = main.Dialogs;
            Click("btnReviewOpenFile", review);
            Assert.Equal(dialogs, main.Dialogs);
            Assert.True(OpenFile3DManager.IsOpenedFile(model));
            Assert.Equal("Check weld seam", Assert.Single(notes.Nodes.Cast<TreeListNode>()).GetDisplayText(0));
            Assert.Equal(view, Assert.Single(views.Nodes.Cast<TreeListNode>()).GetDisplayText(0));

            // The model file itself is given as a review. Exactly one message must be shown, and
            // its text must match the window's literal string.
            Click("btnReviewOpenFile", model);
            Assert.Equal(dialogs + 1, main.Dialogs);
            Assert.Equal("리뷰파일 형식이 일치하지 않습니다.", main.LastMessage);
        }
    }
}
