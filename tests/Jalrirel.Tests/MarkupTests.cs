/*
 * Drives the review panels of the main window against a small opened model. A note or a measure
 * item is put into the 3D control, and the panel is refreshed from it. Each test then acts on the
 * panel's tree and checks that the control's markups or user views agree. Panel members are
 * reached by field name through reflection.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using Jalrirel.VIZZARD.Controls;
using Jalrirel.VIZZARD.Interface;
using PeldaNo;
using Xunit;

namespace Jalrirel.Tests
{
    /// <summary>
    /// The review jobs on the opened model: a note listed in the markup panel and deleted there,
    /// and a user view saved and listed in the user view panel.
    /// </summary>
    [Collection("main window")]
    public sealed class MarkupTests : OpenedModel
    {
        /// <summary>
        /// The model holds HULL with one part, DECK-01, under it.
        /// </summary>
        public MarkupTests(MainWindow main) : base(main, "<Node Name=\"HULL\"><Node Name=\"DECK-01\" Type=\"Part\"/></Node>")
        {
        }

        [Fact]
        public void Note_AddedWithTheNoteTextShowsInTheMarkupPanelAndItsDeleteRemovesIt()
        {
            MarkupControl panel = MainWindow.Field<MarkupControl>(main.Form, "markupCtrl");
            TreeList tree = MainWindow.Field<TreeList>(panel, "treeListView");

            // What the 3D note handler does with the text of its note dialog answered OK.
            IVIZZARD.Add3DNote(main.Form.vizcore, "Check weld seam");
            // This refreshes the panel after the new note, and the Pump then waits for the tree to
            // show exactly one node.
            panel.SetNewReviwCheck();
            Assert.True(MainWindow.Pump(() => tree.Nodes.Count == 1));
            TreeListNode note = tree.Nodes[0];
            Assert.Equal("Check weld seam", note.GetDisplayText(0));
            // Each tree node's Tag is the ReviewVO it shows, so the note's kind can be read back
            // from it.
            Assert.Equal(Review_Kind.RK_3D_NOTE, ((ReviewVO)note.Tag).Review_Kind);

            note.Selected = true;
            // The delete item acts on the selected node, which is why the note is selected first.
            // It must empty both the tree and the control's markups.
            MainWindow.Field<ToolStripMenuItem>(panel, "tmDelete").PerformClick();
            Assert.Empty(tree.Nodes);
            Assert.Empty(IVIZZARD.GetMarkups(main.Form.vizcore));
        }

        [Fact]
        public void MeasurePosition_RenamedWithItsCoordinatesOutOfOrderKeepsTheTitleAsTyped()
        {
            MarkupControl panel = MainWindow.Field<MarkupControl>(main.Form, "markupCtrl");
            TreeList tree = MainWindow.Field<TreeList>(panel, "treeListView");
            // A unique name in the temp folder keeps runs apart, and the file is deleted as soon
            // as the control has read it.
            string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".xml");
            // This is one top-level review (Parent -1) of kind RK_MEASURE_POS titled P1.
            File.WriteAllText(file, "<ReviewData Model=\"\"><Review ID=\"1\" Parent=\"-1\" Kind=\"RK_MEASURE_POS\" Folder=\"MarkupView\" " +
                "Title=\"P1\" Description=\"\" Show=\"true\"/></ReviewData>");
            IVIZZARD.AddReviewData(main.Form.vizcore, file);
            File.Delete(file);
            // ReDraw rebuilds the tree from the control's markups, so the loaded item shows as the
            // single node.
            panel.ReDraw();

            // The single node is renamed to a text whose coordinates run Y, X, Z, and the stored
            // title must come back character for character.
            Assert.Single(tree.Nodes.Cast<TreeListNode>()).SetValue(0, "P1 Y=2 X=1 Z=3");
            Assert.Equal("P1 Y=2 X=1 Z=3", Assert.Single(IVIZZARD.GetMarkups(main.Form.vizcore)).Title);
        }

        [Fact]
        public void UserView_SavedFromTheUserViewPanelShowsInItsList()
        {
            ViewSettingControl panel = MainWindow.Field<ViewSettingControl>(main.Form, "viewSettingCtrl");
            TreeList tree = MainWindow.Field<TreeList>(panel, "treeListView");

            // The new view item saves the current view. After it the control must hold one user
            // view and the tree one node, matched by ID and title.
            MainWindow.Field<ToolStripMenuItem>(panel, "tmNewView").PerformClick();
            ReviewVO view = Assert.Single(IVIZZARD.GetUserViews(main.Form.vizcore));
            TreeListNode node = Assert.Single(tree.Nodes.Cast<TreeListNode>());
            Assert.Equal(view.ID, ((ReviewVO)node.Tag).ID);
            Assert.Equal(view.Title, node.GetDisplayText(0));
            Assert.Equal(Review_Kind.RK_USER_VIEW, view.Review_Kind);
        }
    }
}
