/*
 * These tests use OpenedModel to open a ship model with HULL (holding DECK-01 and DECK-02) and
 * ENGINE, then drive the shared main window. The first test hides and selects DECK-01, deletes it,
 * and checks the model tree, the id and index lookups, the hidden list and the property grid. The
 * second imports a hidden-list XML through the hidden panel's menu. The window's timer types the
 * queued file name into the open dialog and closes the message box that reports the stop.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Jalrirel.VIZZARD.Controls;
using Jalrirel.VIZZARD.Data;
using PeldaNo;
using Xunit;

namespace Jalrirel.Tests
{
    /// <summary>
    /// Deleting nodes of the opened model through the main window's DeleteNode, as a plug-in asks
    /// it through IVIZZARDService (the window's own buttons delete no nodes), and the hidden list
    /// that follows the model's hidden nodes.
    /// </summary>
    [Collection("main window")]
    public sealed class DeleteTests : OpenedModel
    {
        /// <summary>
        /// OpenedModel wraps these nodes in a model named Ship, so paths start with "Ship/", and
        /// only DECK-01 carries a Material attribute.
        /// </summary>
        public DeleteTests(MainWindow main) : base(main, "<Node Name=\"HULL\"><Node Name=\"DECK-01\" Type=\"Part\" Material=\"Steel\"/><Node Name=\"DECK-02\" Type=\"Part\"/></Node>" +
                "<Node Name=\"ENGINE\" Type=\"Part\"/>")
        {
        }

        [Fact]
        public void DeleteNode_RemovesThePartFromTheTreeLookupsHiddenListAndPanelAndKeepsItsSiblings()
        {
            // Both panels are shown before anything is hidden or selected, so they hold DECK-01
            // when the delete runs and their emptying can be checked.
            main.Form.PanelObjectProperty = true;
            main.Form.PanelHiddenList = true;
            HiddenListControl hidden = MainWindow.Field<HiddenListControl>(main.Form, "hiddenCtrl");
            NodePropertyControl panel = MainWindow.Field<NodePropertyControl>(main.Form, "propertyCtrl");
            // Paths give node ids; GetNodeIndex turns an id into the index that AddObjectsHideList
            // and the tree use.
            int deck = main.Form.GetNodeIdByNodePath("Ship/HULL/DECK-01");
            int sibling = main.Form.GetNodeIdByNodePath("Ship/HULL/DECK-02");
            main.Form.AddObjectsHideList(new[] { main.Form.GetNodeIndex(deck) });
            main.ModelTree.SelectedNode = main.ModelNode("DECK-01");
            // This checks the precondition that the hidden list held DECK-01 before the delete.
            Assert.Equal(new[] { "DECK-01" }, MainWindow.Field<List<NodeVO>>(hidden, "items").Select(n => n.NodeName));

            main.Form.DeleteNode(deck);

            Assert.Equal(new[] { "DECK-02" }, main.ModelNode("HULL").Nodes.Cast<TreeNode>().Select(n => n.Text));
            Assert.Equal(new[] { "HULL", "ENGINE" }, main.ModelNode("Ship").Nodes.Cast<TreeNode>().Select(n => n.Text));
            // After the delete, both lookups of the removed node answer -1 instead of throwing.
            Assert.Equal(-1, main.Form.GetNodeIndex(deck));
            Assert.Equal(-1, main.Form.GetNodeIdByNodePath("Ship/HULL/DECK-01"));
            Assert.DoesNotContain(main.Form.GetAllObjects(), n => n.NodeName == "DECK-01");
            // The tree node's Name holds its index as text, so this shows that DECK-02's id still
            // maps to the index the tree shows.
            Assert.Equal(int.Parse(main.ModelNode("DECK-02").Name), main.Form.GetNodeIndex(sibling));
            Assert.Empty(MainWindow.Field<List<NodeVO>>(hidden, "items"));
            Assert.Empty((List<UserPropertyVO>)MainWindow.Field<DevExpress.XtraGrid.GridControl>(panel, "gcUserProperty").DataSource);
        }

        [Fact]
        public void HiddenListImport_StoppedByARowWithANonNumericIdHidesTheRowsItListed()
        {
            main.Form.PanelHiddenList = true;
            HiddenListControl hidden = MainWindow.Field<HiddenListControl>(main.Form, "hiddenCtrl");
            // A fresh GUID name keeps runs from reading each other's files.
            string file = Path.Combine(Path.GetTempPath(), System.Guid.NewGuid().ToString("N") + ".xml");
            // The first row's id 0 parses; the second row's id "x" stops the import after DECK-01.
            File.WriteAllText(file, "<NodeList><Nodes><NodeId>0</NodeId><NodeName>DECK-01</NodeName><NodePath>Ship/HULL/DECK-01</NodePath></Nodes>" +
                "<Nodes><NodeId>x</NodeId><NodeName>DECK-02</NodeName><NodePath>Ship/HULL/DECK-02</NodePath></Nodes></NodeList>");
            // The count is taken now so the check below sees exactly one new message.
            int dialogs = main.Dialogs;

            // The name must be queued before the click, because the dialog opens modally inside
            // PerformClick and the timer takes names from this queue.
            main.FileNames.Enqueue(file);
            MainWindow.Field<ToolStripMenuItem>(hidden, "tmImport").PerformClick();
            File.Delete(file);

            // The listed node is hidden in the model as well, and the user is told of the stop.
            Assert.Equal(new[] { "DECK-01" }, MainWindow.Field<List<NodeVO>>(hidden, "items").Select(n => n.NodeName));
            // An unchecked tree node is how the model shows the node hidden.
            Assert.False(main.ModelNode("DECK-01").Checked);
            Assert.Equal(dialogs + 1, main.Dialogs);
        }
    }
}
