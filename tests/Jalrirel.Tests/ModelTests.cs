/*
 * Checks the opened three-part model as the main window presents it: tree names and nesting, the
 * property panel for a selected part, hiding and showing through the hidden list and the selection
 * buttons, fast search, and adding and closing a second file. A tree node's Checked mark follows
 * whether the node is shown, and its Name holds the node index. Tests use both to observe model
 * state through the tree. The constructor writes a one-part second model to a temp file, which
 * Dispose deletes after the base has disposed.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Jalrirel.VIZZARD;
using Jalrirel.VIZZARD.Controls;
using Jalrirel.VIZZARD.Data;
using PeldaNo;
using Xunit;

namespace Jalrirel.Tests
{
    /// <summary>
    /// The opened model in the main window: its model tree, property panel, hidden list and fast
    /// search, driven the way the window's own handlers drive them. Each test opens its model.
    /// </summary>
    [Collection("main window")]
    public sealed class ModelTests : OpenedModel
    {
        /// <summary>
        /// A GUID name keeps each test's second file distinct.
        /// </summary>
        private readonly string second = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".vizxml");

        public ModelTests(MainWindow main) : base(main, "<Node Name=\"HULL\"><Node Name=\"DECK-01\" Type=\"Part\" Material=\"Steel\"/><Node Name=\"DECK-02\" Type=\"Part\" Material=\"Wood\"/></Node>" +
                "<Node Name=\"ENGINE\" Type=\"Part\"/>")
        {
            // A model "Dock" with a single part "CRANE", used as the document added by the last
            // test.
            File.WriteAllText(second, "<?xml version=\"1.0\" encoding=\"UTF-8\"?><VIZXML><Model Name=\"Dock\">" +
                "<Node Name=\"CRANE\" Type=\"Part\"/></Model></VIZXML>");
        }

        public override void Dispose()
        {
            base.Dispose();
            File.Delete(second);
        }

        private static int Index(TreeNode node)
        {
            return int.Parse(node.Name);
        }

        [Fact]
        public void ModelTree_ShowsTheOpenedModelsNodesByName()
        {
            Assert.True(main.ModelTree.Visible);
            // The opened fragment appears under one root node named "Ship".
            Assert.Equal(new[] { "Ship" }, main.ModelTree.Nodes.Cast<TreeNode>().Select(n => n.Text));
            TreeNode ship = main.ModelTree.Nodes[0];
            Assert.Equal(new[] { "HULL", "ENGINE" }, ship.Nodes.Cast<TreeNode>().Select(n => n.Text));
            Assert.Equal(new[] { "DECK-01", "DECK-02" }, ship.Nodes[0].Nodes.Cast<TreeNode>().Select(n => n.Text));
            // Every node, nested ones included, starts checked, so the whole model is shown after
            // opening.
            Assert.All(MainWindow.Descendants(main.ModelTree.Nodes), n => Assert.True(n.Checked));
        }

        [Fact]
        public void SelectingANode_ShowsItsPropertiesInThePropertyPanel()
        {
            main.Form.PanelObjectProperty = true;
            main.ModelTree.SelectedNode = main.ModelNode("DECK-01");

            NodePropertyControl panel = MainWindow.Field<NodePropertyControl>(main.Form, "propertyCtrl");
            // The panel follows the tree selection by node index.
            Assert.Equal(Index(main.ModelNode("DECK-01")), panel.SeletedIndex);
            VIZDesignObjectPropertyVO shape = Assert.IsType<VIZDesignObjectPropertyVO>(MainWindow.Field<DevExpress.XtraVerticalGrid.PropertyGridControl>(panel, "DataProperty").SelectedObject);
            Assert.Equal("DECK-01", shape.PartName);
            List<UserPropertyVO> properties = (List<UserPropertyVO>)MainWindow.Field<DevExpress.XtraGrid.GridControl>(panel, "gcUserProperty").DataSource;
            // The fragment's Material attribute is listed among the node's user properties.
            Assert.Contains(properties, p => p.Key == "Material" && p.Value == "Steel");
        }

        [Fact]
        public void HidingANode_ListsItInTheHiddenListAndShowingItAgainRemovesIt()
        {
            main.Form.PanelHiddenList = true;
            HiddenListControl panel = MainWindow.Field<HiddenListControl>(main.Form, "hiddenCtrl");
            int deck = Index(main.ModelNode("DECK-02"));

            // Nodes are hidden by index, not by id.
            main.Form.AddObjectsHideList(new[] { deck });
            Assert.Equal(new[] { "DECK-02" }, MainWindow.Field<List<NodeVO>>(panel, "items").Select(n => n.NodeName));
            // Hiding clears only DECK-02's check mark; its sibling DECK-01 keeps its mark.
            Assert.False(main.ModelNode("DECK-02").Checked);
            Assert.True(main.ModelNode("DECK-01").Checked);

            main.Form.RemoveObjectsHideList(new[] { deck });
            Assert.Empty(MainWindow.Field<List<NodeVO>>(panel, "items"));
            Assert.True(main.ModelNode("DECK-02").Checked);
        }

        [Fact]
        public void SelectionActions_HideTheSelectionShowAllAndHideTheUnselected()
        {
            main.Form.PanelHiddenList = true;
            HiddenListControl panel = MainWindow.Field<HiddenListControl>(main.Form, "hiddenCtrl");
            main.ModelTree.SelectedNode = main.ModelNode("DECK-01");

            MainWindow.Field<DevExpress.XtraBars.BarItem>(main.Form, "btnObjectHideSelection").PerformClick();
            Assert.Equal(new[] { "DECK-01" }, MainWindow.Field<List<NodeVO>>(panel, "items").Select(n => n.NodeName));
            Assert.False(main.ModelNode("DECK-01").Checked);

            // Show all empties the hidden list and checks the part again.
            MainWindow.Field<DevExpress.XtraBars.BarItem>(main.Form, "btnObjectShowAll").PerformClick();
            Assert.Empty(MainWindow.Field<List<NodeVO>>(panel, "items"));
            Assert.True(main.ModelNode("DECK-01").Checked);

            // DECK-01 is selected again so the next button has it as the selection.
            main.ModelTree.SelectedNode = main.ModelNode("DECK-01");
            MainWindow.Field<DevExpress.XtraBars.BarItem>(main.Form, "btnObjectHideNoneSelection").PerformClick();
            // Everything outside the selection is hidden, both the sibling part and the other
            // top-level part.
            Assert.True(main.ModelNode("DECK-01").Checked);
            Assert.False(main.ModelNode("DECK-02").Checked);
            Assert.False(main.ModelNode("ENGINE").Checked);
        }

        [Fact]
        public void FastSearch_FindsANodeByPartOfItsNameAndNothingForAnUnknownName()
        {
            MainWindow.Field<DevExpress.XtraBars.BarItem>(main.Form, "btnFastSearch").PerformClick();
            FastSearchControl panel = MainWindow.Field<FastSearchControl>(main.Form, "fastSearchCtrl");
            Assert.True(panel.Visible);
            TextBoxBase text = MainWindow.Field<TextBoxBase>(panel, "txtSearchText");
            Button search = MainWindow.Field<Button>(panel, "btnSearch");

            // By default the search is by assembly; without that option parts are found too.
            text.Text = "ul";
            // With the assembly option on, "ul" finds only HULL; ENGINE and the decks are parts
            // and are left out.
            search.PerformClick();
            Assert.Equal(new[] { "HULL" }, MainWindow.Field<List<NodeVO>>(panel, "SearchList").Select(n => n.NodeName));
            MainWindow.Field<CheckBox>(panel, "ckAssembly").Checked = false;
            text.Text = "deck";
            search.PerformClick();
            // The search ignores case, so "deck" finds both DECK-01 and DECK-02.
            Assert.Equal(new[] { "DECK-01", "DECK-02" }, MainWindow.Field<List<NodeVO>>(panel, "SearchList").Select(n => n.NodeName));

            // The window's dialog count is taken before a search with no hits, which must show
            // exactly one dialog.
            int dialogs = main.Dialogs;
            text.Text = "PROPELLER";
            search.PerformClick();
            Assert.Empty(MainWindow.Field<List<NodeVO>>(panel, "SearchList"));
            Assert.Equal(dialogs + 1, main.Dialogs);
            // The option is set back to its default so later tests in the shared window search by
            // assembly again.
            MainWindow.Field<CheckBox>(panel, "ckAssembly").Checked = true;
        }

        [Fact]
        public void AddingAFile_AddsItsNodeAndClosingEmptiesTheTree()
        {
            // An empty result is the passing case here; the second model's root then follows
            // "Ship" in the tree.
            Assert.Empty(main.Form.AddDocuments(new[] { second }));
            Assert.Equal(new[] { "Ship", "Dock" }, main.ModelTree.Nodes.Cast<TreeNode>().Select(n => n.Text));
            Assert.Equal("CRANE", main.ModelNode("Dock").Nodes.Cast<TreeNode>().Single().Text);
            // The added path is registered as an open file.
            Assert.True(OpenFile3DManager.IsOpenedFile(second));

            // After the close, both the tree and the open-file manager are empty, so both
            // documents are gone.
            main.Form.CloseDocument(false);
            Assert.Empty(main.ModelTree.Nodes);
            Assert.True(OpenFile3DManager.IsEmpty());
        }
    }
}
