/*
 * Tests clash result views against a model of three assemblies: HULL (Block B10) with DECK-01,
 * ENGINE with SHAFT-01, and PIPING with PIPE-01. Result builds results from node names, looking up
 * their indices and IDs in the 3D control, and they are handed to the result panel through
 * SetResult. The grids are then driven by moving the real mouse cursor over a cell with Point and
 * raising protected events by reflection. Most tests undo what they changed on the shared main
 * window: the panel is cleared, the expand list emptied, or the check states put back.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using Jalrirel.VIZZARD;
using Jalrirel.VIZZARD.Controls;
using Jalrirel.VIZZARD.Interface;
using PeldaNo;
using Xunit;

namespace Jalrirel.Tests
{
    /// <summary>
    /// The clash result part panel, opened from an assembly result and choosing a part in the
    /// model, the result grid's column of a parent's property and its combined type filter, and
    /// the user view panel keeping a view renamed in place.
    /// </summary>
    [Collection("main window")]
    public sealed class ResultPartTests : OpenedModel
    {
        public ResultPartTests(MainWindow main) : base(main, "<Node Name=\"HULL\" Block=\"B10\"><Node Name=\"DECK-01\" Type=\"Part\"/></Node><Node Name=\"ENGINE\"><Node Name=\"SHAFT-01\" Type=\"Part\"/></Node>" +
                "<Node Name=\"PIPING\"><Node Name=\"PIPE-01\" Type=\"Part\"/></Node>")
        {
        }

        private int Index(string name)
        {
            // Single throws unless exactly one object in the control has the name, so the model's
            // names must be unique.
            return IVIZZARD.GetAllObjects(main.Form.vizcore, false, false).Single(n => n.NodeName == name).Index;
        }

        /// <summary>
        /// A part result between two assemblies, as the 3D control reports it.
        /// </summary>
        private ClashResultVO Result(int id, string a, string assemblyA, string b, string assemblyB)
        {
            // Every result has distance 1 and type 침투. Both sides' indices and IDs are looked up
            // by name, so the result points at the loaded nodes.
            return new ClashResultVO() { ResultID = id, NodeAName = a, NodeBName = b, AssemblyNodeA = assemblyA, AssemblyNodeB = assemblyB,
                NodeAIndex = Index(a), NodeBIndex = Index(b), NodeAId = IVIZZARD.GetNodeId(main.Form.vizcore, Index(a)), NodeBId = IVIZZARD.GetNodeId(main.Form.vizcore, Index(b)),
                Distance = 1f, ResultType = ClashResultType.침투, Comment = "" };
        }

        /// <summary>
        /// Puts the mouse over the middle of a grid cell, where the panels' handlers look for it.
        /// </summary>
        private static DataGridView Point(DevExpress.XtraGrid.GridControl grid, int row, int column)
        {
            // The grid control must hold exactly one DataGridView.
            DataGridView view = grid.Controls.OfType<DataGridView>().Single();
            // Passing false for cutOverflow gives the whole cell rectangle even when it is partly
            // scrolled out of view. The cursor goes to its centre in screen coordinates.
            Rectangle cell = view.GetCellDisplayRectangle(column, row, false);
            Cursor.Position = view.PointToScreen(new Point(cell.X + cell.Width / 2, cell.Y + cell.Height / 2));
            // The condition is never true, so the call serves only as a wait after the cursor
            // moves.
            MainWindow.Pump(() => false, 200);
            return view;
        }

        [Fact]
        public void ResultPart_OpenedFromAnAssemblyResultListsItsPartsAndSelectsOneInTheModel()
        {
            // Checking this button shows the result panel.
            MainWindow.Field<BarCheckItem>(main.Form, "btnClashResult").Checked = true;
            ClashResultControl results = MainWindow.Field<ClashResultControl>(main.Form, "ClashResult");
            ClashTaskVO task = new ClashTaskVO() { Title = "Hull" };
            // Two part results are built: PIPE-01 against DECK-01 across PIPING and HULL, and
            // DECK-01 against SHAFT-01 across HULL and ENGINE.
            task.ResultList = new List<ClashResultVO>() { Result(1, "PIPE-01", "PIPING", "DECK-01", "HULL"), Result(2, "DECK-01", "HULL", "SHAFT-01", "ENGINE") };
            results.SetResult(task.Title, task.ResultList, true, Configuration.ClashTestOption.ResultAssembly, task, true);
            MainWindow.Pump(() => false, 300);

            // A double-click on the second assembly row opens its parts in the part panel.
            DevExpress.XtraGrid.GridControl grid = MainWindow.Field<DevExpress.XtraGrid.GridControl>(results, "gcClashTestResult");
            // Row order is not assumed. Of the first two rows, the one whose A side is HULL is
            // taken, and only the HULL and ENGINE pair has HULL on that side.
            int row = Enumerable.Range(0, 2).Single(r => ((ClashResultVO)MainWindow.Field<DevExpress.XtraGrid.Views.Grid.GridView>(results, "gvClashTestResult").GetRow(r)).NodeAName == "HULL");
            DataGridView view = Point(grid, row, 1);
            // OnDoubleClick is protected, so reflection raises it on the grid while the cursor is
            // over the chosen cell.
            typeof(Control).GetMethod("OnDoubleClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(view, new object[] { EventArgs.Empty });
            Assert.Equal(DevExpress.XtraBars.Docking.DockVisibility.Visible, MainWindow.Field<DevExpress.XtraBars.Docking.DockPanel>(main.Form, "dockPanelClashResultPart").Visibility);
            ClashResultPartCtrl panel = MainWindow.Field<ClashResultPartCtrl>(main.Form, "clashResultPartCtrl");
            DevExpress.XtraGrid.GridControl parts = MainWindow.Field<DevExpress.XtraGrid.GridControl>(panel, "gcClashTestResult");
            DataGridView partView = parts.Controls.OfType<DataGridView>().Single();
            MainWindow.Pump(() => false, 300);
            Assert.Equal(1, partView.RowCount);
            // Cells are matched through the GridColumn in each cell's column Tag, so the check
            // does not depend on column order. The single part row must be DECK-01 against
            // SHAFT-01.
            Assert.Equal(new[] { "DECK-01", "SHAFT-01" }, new[] { "NodeAName", "NodeBName" }.Select(f => partView.Rows[0].Cells.Cast<DataGridViewCell>().Single(c => ((DevExpress.XtraGrid.Columns.GridColumn)c.OwningColumn.Tag).FieldName == f).FormattedValue));

            // Its menu's second item selects that part in the model in place of the selection.
            main.Form.SetSelectedMulti(new[] { Index("PIPE-01") }, true, false, false);
            Point(parts, 0, 1);
            ContextMenuStrip menu = MainWindow.Field<ContextMenuStrip>(panel, "cmClashTestResult");
            // The menu is opened at the cursor over part row 0, as a right click would open it,
            // then cmSelect2 is clicked and the menu closed.
            menu.Show(Cursor.Position);
            MainWindow.Field<ToolStripMenuItem>(panel, "cmSelect2").PerformClick();
            menu.Close();
            // The expected outcome is the B side, SHAFT-01, selected alone.
            Assert.True(main.Form.IsSelected(Index("SHAFT-01")));
            Assert.False(main.Form.IsSelected(Index("PIPE-01")) || main.Form.IsSelected(Index("DECK-01")));

            results.Clear();
            MainWindow.Field<BarCheckItem>(main.Form, "btnClashResult").Checked = false;
        }

        [Fact]
        public void ExpandColumn_OfParentLevelOneShowsThePropertyOfTheClashingPartsParent()
        {
            // One expand column is set up: a SOURCE property read one parent level up, with key
            // Block. DECK-01's parent is HULL, whose Block is B10.
            main.Form.SetClashResultExpandDataList(new List<ClashExpandDataVO>() { new ClashExpandDataVO() { NodeType = ExpandDataNodeType.SOURCE, ParentLevel = 1, Key = "Block", DisplayText = "Block" } });
            ClashResultControl results = MainWindow.Field<ClashResultControl>(main.Form, "ClashResult");
            ClashTaskVO task = new ClashTaskVO() { Title = "Hull" };
            task.ResultList = new List<ClashResultVO>() { Result(1, "DECK-01", "HULL", "SHAFT-01", "ENGINE") };
            results.SetResult(task.Title, task.ResultList, true, false, task, true);

            // SetResult must fill each result's ExpandProperty under the column's key.
            Assert.Equal("B10", task.ResultList[0].ExpandProperty["Block"]);
            results.Clear();
            // The expand list is reset to empty after the check.
            main.Form.SetClashResultExpandDataList(new List<ClashExpandDataVO>());
        }

        [Fact]
        public void FilterInfo_OfTwoCheckedTypesLeavesOutTheExceptedResultsOfEither()
        {
            ClashResultControl results = MainWindow.Field<ClashResultControl>(main.Form, "ClashResult");
            List<ClashResultVO> list = new List<ClashResultVO>() { Result(1, "PIPE-01", "PIPING", "DECK-01", "HULL"), Result(2, "DECK-01", "HULL", "SHAFT-01", "ENGINE") };
            // Result 1 becomes a 근접 result marked as excepted, while result 2 stays 침투 and not
            // excepted.
            list[0].ResultType = ClashResultType.근접;
            list[0].IsExceptItem = true;
            // The panel's current check states are saved here and put back as soon as the filter
            // string has been taken.
            bool approach = results.GetApproachCheckState(), permeate = results.GetPermeateCheckState();
            results.SetApproachCheckState(true);
            results.SetPermeateCheckState(true);

            // The combined filter applied to a grid of the two results.
            using (DevExpress.XtraGrid.GridControl grid = new DevExpress.XtraGrid.GridControl())
            {
                // A standalone grid, not the panel's, is bound to the two results, so only the
                // filter string decides which rows show.
                DevExpress.XtraGrid.Views.Grid.GridView view = new DevExpress.XtraGrid.Views.Grid.GridView();
                grid.MainView = view;
                grid.DataSource = list;
                view.ActiveFilterString = results.GetFilterInfoString();
                results.SetApproachCheckState(approach);
                results.SetPermeateCheckState(permeate);
                // Only result 2 may remain: the excepted result is left out even though its type
                // is checked.
                Assert.Equal(new[] { 2 }, Enumerable.Range(0, view.RowCount).Select(r => ((ClashResultVO)view.GetRow(r)).ResultID));
            }
        }

        [Fact]
        public void UserView_RenamedInPlaceIsKeptByThe3DControlAndShownAgainOnReload()
        {
            ViewSettingControl panel = MainWindow.Field<ViewSettingControl>(main.Form, "viewSettingCtrl");
            TreeList tree = MainWindow.Field<TreeList>(panel, "treeListView");
            MainWindow.Field<ToolStripMenuItem>(panel, "tmNewView").PerformClick();
            TreeListNode node = Assert.Single(tree.Nodes.Cast<TreeListNode>());

            // The user clicks the view (which turns editing on), edits its label and confirms it.
            TreeNode item = ((TreeView)tree).Nodes.Cast<TreeNode>().Single(n => n.Tag == node);
            // The cursor is moved to the label's centre before the click is raised.
            Cursor.Position = tree.PointToScreen(new Point(item.Bounds.X + item.Bounds.Width / 2, item.Bounds.Y + item.Bounds.Height / 2));
            MainWindow.Pump(() => false, 200);
            typeof(Control).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(tree, new object[] { EventArgs.Empty });
            item.BeginEdit();
            // BeginEdit must put exactly one TextBox into the tree, and its text becomes the new
            // label.
            TextBox editor = tree.Controls.OfType<TextBox>().Single();
            editor.Text = "Engine room";
            // EndEdit(false) confirms the edit rather than cancelling it.
            item.EndEdit(false);

            Assert.Equal("Engine room", Assert.Single(IVIZZARD.GetUserViews(main.Form.vizcore)).Title);
            // ReDraw rebuilds the list from the control, so the new name showing proves it was
            // stored there.
            panel.ReDraw();
            Assert.Equal("Engine room", Assert.Single(tree.Nodes.Cast<TreeListNode>()).GetDisplayText(0));
        }
    }
}
