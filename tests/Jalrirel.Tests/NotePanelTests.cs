/*
 * Checks that, with the markup panel shown on the one-part model, two added 2D notes are listed
 * and a pick in the panel's tree moves the tree's focused node to the picked note, while every
 * note keeps an empty fore and back colour.
 */
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraTreeList;
using Jalrirel.VIZZARD.Controls;
using Jalrirel.VIZZARD.Interface;
using Xunit;

namespace Jalrirel.Tests
{
    /// <summary>
    /// The note tab's jobs in the markup panel on the opened model.
    /// </summary>
    [Collection("main window")]
    public sealed class NotePanelTests : OpenedModel
    {
        public NotePanelTests(MainWindow main) : base(main, "<Node Name=\"HULL\"><Node Name=\"DECK-01\" Type=\"Part\"/></Node>")
        {
        }

        [Fact]
        public void Note_PickedInTheMarkupPanelIsShownAsTheTreesOwnSelectionNotInWhiteOnItsBackground()
        {
            // The panel is shown only for this test and hidden again at its end, so later tests in
            // the shared window start with it closed.
            main.Form.PanelMarkup = true;
            MarkupControl panel = MainWindow.Field<MarkupControl>(main.Form, "markupCtrl");
            TreeList tree = MainWindow.Field<TreeList>(panel, "treeListView");
            IVIZZARD.Add2DNote(main.Form.vizcore, "First");
            IVIZZARD.Add2DNote(main.Form.vizcore, "Second");
            panel.SetNewReviwCheck();
            // The notes reach the tree only after SetNewReviwCheck, so the message loop is pumped
            // until two nodes are listed.
            Assert.True(MainWindow.Pump(() => tree.Nodes.Count == 2));

            // The user's clicks on the first note and then on the second.
            ((TreeView)tree).SelectedNode = ((TreeView)tree).Nodes[0];
            ((TreeView)tree).SelectedNode = ((TreeView)tree).Nodes[1];
            Assert.Same(tree.Nodes[1], tree.FocusedNode);
            foreach (TreeNode note in ((TreeView)tree).Nodes)
            {
                // Empty colours on both notes show that the pick painted no colour onto a node,
                // which leaves the highlight to the tree's own selection.
                Assert.Equal(Color.Empty, note.ForeColor);
                Assert.Equal(Color.Empty, note.BackColor);
            }
            main.Form.PanelMarkup = false;
        }
    }
}
