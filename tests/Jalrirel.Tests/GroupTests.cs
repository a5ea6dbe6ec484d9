/*
 * These tests cover the group panel and the property panel on a model of two decks under HULL plus
 * ENGINE. Nodes are picked by the index stored in their tree node's Name. Groups are made from the
 * selection made with SetSelectedMulti and removed through the panel's delete menu. Each group
 * test checks that the panel, the static Configuration.GroupMng.list and the 3D control's group
 * count are all emptied. Each then closes the group panel again, since the window is shared across
 * the collection. The last two tests use a separate NodePropertyControl that is not placed in the
 * window.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using Jalrirel.VIZZARD;
using Jalrirel.VIZZARD.Controls;
using Jalrirel.VIZZARD.Data;
using PeldaNo;
using Xunit;

namespace Jalrirel.Tests
{
    /// <summary>
    /// The review jobs on the opened model that the window's own panels do: node groups in the
    /// group panel and user properties in the property panel, driven through their handlers.
    /// </summary>
    [Collection("main window")]
    public sealed class GroupTests : OpenedModel
    {
        /// <summary>
        /// This is the same model as in DeleteTests, so DECK-01 has a Material property to edit.
        /// </summary>
        public GroupTests(MainWindow main) : base(main, "<Node Name=\"HULL\"><Node Name=\"DECK-01\" Type=\"Part\" Material=\"Steel\"/><Node Name=\"DECK-02\" Type=\"Part\"/></Node>" +
                "<Node Name=\"ENGINE\" Type=\"Part\"/>")
        {
        }

        /// <summary>
        /// Index parses the tree node's Name, which holds the node index as text; for example, a
        /// Name of "2" gives 2.
        /// </summary>
        private int Index(string name)
        {
            return int.Parse(main.ModelNode(name).Name);
        }

        [Fact]
        public void Group_MadeFromTheSelectionSelectsItsNodesAndIsDeleted()
        {
            main.Form.GroupList = true;
            GroupControl panel = MainWindow.Field<GroupControl>(main.Form, "groupCtrl");
            TreeList groups = MainWindow.Field<TreeList>(panel, "treeListView");

            // btnAddGroup builds its group from this selection of both decks.
            main.Form.SetSelectedMulti(new[] { Index("DECK-01"), Index("DECK-02") }, true, false, false);
            MainWindow.Field<DevExpress.XtraBars.BarItem>(main.Form, "btnAddGroup").PerformClick();
            TreeListNode group = groups.Nodes.Cast<TreeListNode>().Single();
            // The panel's tree is also reachable as a TreeView, where the item whose Tag is the
            // group node carries the group's title as its Text.
            TreeNode item = ((TreeView)groups).Nodes.Cast<TreeNode>().Single(n => n.Tag == group);
            // Assert.Single also proves that the manager holds exactly one group.
            Assert.Equal(Assert.Single(Configuration.GroupMng.list).Title, item.Text);

            // A click on the group in the panel selects its nodes in place of the selection.
            main.ModelNode("ENGINE").TreeView.SelectedNode = main.ModelNode("ENGINE");
            ((TreeView)groups).SelectedNode = item;
            // The pointer is put at the item's centre; for example, bounds X 10 and width 80 give
            // x 50, so the raised click lands on that item.
            Cursor.Position = groups.PointToScreen(new Point(item.Bounds.X + item.Bounds.Width / 2, item.Bounds.Y + item.Bounds.Height / 2));
            // A condition that is never true makes Pump run messages for the full 200 ms, letting
            // the pointer move take effect.
            MainWindow.Pump(() => false, 200);
            // OnClick is protected, so reflection raises the Click event without a real mouse
            // press.
            typeof(Control).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(groups, new object[] { EventArgs.Empty });
            Assert.True(main.Form.IsSelected(Index("DECK-01")) && main.Form.IsSelected(Index("DECK-02")));
            Assert.False(main.Form.IsSelected(Index("ENGINE")));

            MainWindow.Field<ToolStripMenuItem>(panel, "tmDelete").PerformClick();
            Assert.Empty(groups.Nodes);
            Assert.Empty(Configuration.GroupMng.list);
            // The group must also be gone from the 3D control, not only from the panel and the
            // manager.
            Assert.Equal(0, Jalrirel.VIZZARD.Interface.IVIZZARD.GetGroupNodeCount(main.Form.vizcore));
            // The panel is closed so the next test on the shared window starts from the same
            // state.
            main.Form.GroupList = false;
        }

        [Fact]
        public void Delete_OfAFolderSelectedAfterItsGroupRemovesBoth()
        {
            main.Form.GroupList = true;
            GroupControl panel = MainWindow.Field<GroupControl>(main.Form, "groupCtrl");
            TreeList groups = MainWindow.Field<TreeList>(panel, "treeListView");

            // The folder is added at the top level, so the group made below is its only child.
            MainWindow.Field<ToolStripMenuItem>(panel, "tmAddFolder").PerformClick();
            TreeListNode folder = groups.Nodes.Cast<TreeListNode>().Single();
            main.Form.SetSelectedMulti(new[] { Index("DECK-01") }, true, false, false);
            // NewGroup builds the group from the current selection, which holds only DECK-01.
            panel.NewGroup(folder);
            TreeListNode group = folder.Nodes.Cast<TreeListNode>().Single();

            // The group is selected before its folder, so deleting the folder also takes the
            // group out of the selection.
            groups.Selection.Clear();
            groups.Selection.Add(group);
            groups.Selection.Add(folder);
            MainWindow.Field<ToolStripMenuItem>(panel, "tmDelete").PerformClick();

            Assert.Empty(groups.Nodes);
            Assert.Empty(Configuration.GroupMng.list);
            Assert.Equal(0, Jalrirel.VIZZARD.Interface.IVIZZARD.GetGroupNodeCount(main.Form.vizcore));
            main.Form.GroupList = false;
        }

        /// <summary>
        /// The user property is written through the panel's own buttons and read back after
        /// selecting another node and then DECK-01 again.
        /// </summary>
        [Fact]
        public void UserProperty_AddedAndChangedOnTheSelectedNodeSurvivesReselecting()
        {
            main.Form.PanelObjectProperty = true;
            NodePropertyControl panel = MainWindow.Field<NodePropertyControl>(main.Form, "propertyCtrl");
            DevExpress.XtraGrid.Views.Grid.GridView view = MainWindow.Field<DevExpress.XtraGrid.Views.Grid.GridView>(panel, "gvUserProperty");
            main.ModelNode("DECK-01").TreeView.SelectedNode = main.ModelNode("DECK-01");

            // tmAdd appends an empty row, so the last index rows.Count - 1 is the new row.
            MainWindow.Field<ToolStripMenuItem>(panel, "tmAdd").PerformClick();
            List<UserPropertyVO> rows = (List<UserPropertyVO>)MainWindow.Field<DevExpress.XtraGrid.GridControl>(panel, "gcUserProperty").DataSource;
            view.SetRowCellValue(rows.Count - 1, "Key", "Owner");
            view.SetRowCellValue(rows.Count - 1, "Value", "Yard");
            // The Material row comes from the model's Material="Steel" attribute.
            view.SetRowCellValue(rows.FindIndex(p => p.Key == "Material"), "Value", "Iron");
            MainWindow.Field<Button>(panel, "btnSave").PerformClick();

            main.ModelNode("ENGINE").TreeView.SelectedNode = main.ModelNode("ENGINE");
            main.ModelNode("DECK-01").TreeView.SelectedNode = main.ModelNode("DECK-01");
            // The grid's list is fetched again because reselecting rebinds the grid.
            rows = (List<UserPropertyVO>)MainWindow.Field<DevExpress.XtraGrid.GridControl>(panel, "gcUserProperty").DataSource;
            Assert.Contains(rows, p => p.Key == "Owner" && p.Value == "Yard");
            Assert.Contains(rows, p => p.Key == "Material" && p.Value == "Iron");
        }

        [Fact]
        public void UserProperty_SavedBeforeAnyNodeWasShownChangesNothing()
        {
            // The panel gets a 3D control but is shown no node, so btnSave has nothing to write
            // and the grid keeps no data source.
            using (NodePropertyControl panel = new NodePropertyControl { vizcore = main.Form.vizcore })
            {
                MainWindow.Field<Button>(panel, "btnSave").PerformClick();
                Assert.Null(MainWindow.Field<DevExpress.XtraGrid.GridControl>(panel, "gcUserProperty").DataSource);
            }
        }

        [Fact]
        public void Density_TypedInAFilesPropertiesIsSetOnTheFile()
        {
            using (NodePropertyControl panel = new NodePropertyControl())
            {
                VIZDesignFilePropertyVO file = new VIZDesignFilePropertyVO();
                // The file's property object is shown, so a cell change is applied to it.
                panel.SetObjectProperty(file);
                // What the property grid raises when the user types a density.
                typeof(NodePropertyControl).GetMethod("DataProperty_CellValueChanged", BindingFlags.Instance | BindingFlags.NonPublic)
                    .Invoke(panel, new object[] { null, new DevExpress.XtraVerticalGrid.Events.CellValueChangedEventArgs(null, 0, "8") });
                // The typed text is stored on the file as the string "8".
                Assert.Equal("8", file.Density);
            }
        }
    }
}
