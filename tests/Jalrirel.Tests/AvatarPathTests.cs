/*
 * Drives the avatar path panel through its menu items and grid, then checks both the panel's own
 * path list and what the 3D control holds for each path ID. The first test makes a full round
 * trip: two paths added, one renamed and given a point, the other hidden, all exported to a
 * temporary file, deleted and imported again, with names, visibility and point counts compared
 * after. The second inserts a point at the front of a path and checks that deleting the last index
 * removes the right point in both the panel and the control. Each test switches the panel off
 * again at its end.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraGrid.Views.Grid;
using Jalrirel.VIZZARD.Controls;
using Jalrirel.VIZZARD.Interface;
using Jalrirel.VIZZARD.Util;
using PeldaNo;
using Xunit;

namespace Jalrirel.Tests
{
    /// <summary>
    /// Avatar paths in the avatar path panel (탐색, 아바타이동경로) as the user makes them with the
    /// panel's menus: added, renamed in the grid, given a point at the avatar's position, hidden,
    /// exported to a path file, all deleted and imported from the file again.
    /// </summary>
    [Collection("main window")]
    public sealed class AvatarPathTests : OpenedModel
    {
        public AvatarPathTests(MainWindow main) : base(main, "<Node Name=\"DECK-01\" Type=\"Part\"/>")
        {
        }

        [Fact]
        public void AvatarPath_AddedRenamedAndExportedIsImportedAgainWithItsPoint()
        {
            string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".xml");
            // New paths are named from this resource text plus a three-digit counter, so the
            // expected names are built from it rather than written out.
            string route = ResourceManager.GetResource("TXT0231", "경로");
            MainWindow.Field<BarCheckItem>(main.Form, "btnAvatarPath").Checked = true;
            AvatarPathControl panel = MainWindow.Field<AvatarPathControl>(main.Form, "avatarCtrl");
            GridView paths = MainWindow.Field<GridView>(panel, "gvPath");
            MainWindow.Field<ToolStripMenuItem>(panel, "tmAddPath").PerformClick();
            MainWindow.Field<ToolStripMenuItem>(panel, "tmAddPath").PerformClick();
            Assert.Equal(new[] { route + " 001", route + " 002" }, panel.listPath.Select(p => p.Name));
            // IDs come from the control; the check needs only the first to be positive and the
            // second to differ from it, not particular numbers.
            int first = panel.listPath[0].ID;
            Assert.True(first > 0 && panel.listPath[1].ID != first && panel.listPath.All(p => p.Show));

            // The second path is renamed in the grid and gets a point where the avatar stands.
            paths.FocusedRowHandle = 1;
            paths.SetRowCellValue(1, "Name", "Deck walk");
            MainWindow.Field<ToolStripMenuItem>(panel, "tmAddPathItem").PerformClick();
            // Pump's result is asserted, so the test waits for the point to reach the panel's list
            // instead of checking once.
            Assert.True(MainWindow.Pump(() => panel.listPath[1].PositionList.Count == 1));
            // The name is read back from the control's own path data, showing the grid edit
            // reached the control and not only the row.
            Assert.Equal("Deck walk", new AvatarPathVO(IVIZZARD.GetAvatarPathByID(main.Form.vizcore, panel.listPath[1].ID)).Name);

            // The first path's line is hidden from its menu.
            paths.FocusedRowHandle = 0;
            // The menu's opening handler is run first, as a right-click would run it, so the show
            // item acts on the focused first row.
            typeof(AvatarPathControl).GetMethod("cmPath_Opening", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(panel, new object[] { null, new CancelEventArgs() });
            MainWindow.Field<ToolStripMenuItem>(panel, "tmShowPath").PerformClick();
            Assert.False(IVIZZARD.IsShowAvatarPathByID(main.Form.vizcore, panel.listPath[0].ID));

            main.FileNames.Enqueue(file);
            MainWindow.Field<BarItem>(panel, "btnExport").PerformClick();
            MainWindow.Field<ToolStripMenuItem>(panel, "tmDeleteAllPath").PerformClick();
            Assert.Empty(panel.listPath);
            // After delete-all the control returns an empty string for the first path's old ID.
            Assert.Equal("", IVIZZARD.GetAvatarPathByID(main.Form.vizcore, first));
            main.FileNames.Enqueue(file);
            MainWindow.Field<BarItem>(panel, "btnImport").PerformClick();
            File.Delete(file);

            Assert.Equal(new[] { route + " 001", "Deck walk" }, panel.listPath.Select(p => p.Name));
            // Visibility survives the file: the first path, hidden before export, comes back
            // hidden, and only the second has its one point.
            Assert.Equal(new[] { false, true }, panel.listPath.Select(p => p.Show));
            Assert.Equal(new[] { 0, 1 }, panel.listPath.Select(p => p.PositionList.Count));
            Assert.Equal(1, new AvatarPathVO(IVIZZARD.GetAvatarPathByID(main.Form.vizcore, panel.listPath[1].ID)).PathPosNum);
            MainWindow.Field<BarCheckItem>(main.Form, "btnAvatarPath").Checked = false;
        }

        [Fact]
        public void AvatarPath_PointInsertedAtTheStartLetsTheLastPointBeDeleted()
        {
            MainWindow.Field<BarCheckItem>(main.Form, "btnAvatarPath").Checked = true;
            AvatarPathControl panel = MainWindow.Field<AvatarPathControl>(main.Form, "avatarCtrl");
            MainWindow.Field<ToolStripMenuItem>(panel, "tmAddPath").PerformClick();
            AvatarPathVO path = panel.listPath.Last();
            // Items with X 1 and 2 are added, then one with X 0 is inserted at index 0; indices 0,
            // 1, 2 show the later items were renumbered.
            panel.AddAvatarPathItems(path.ID, new[] { 1f, 2f }.Select(x => new AvatarPathItemVO() { X = x }).ToList());
            panel.InsertAvatarPathItem(path.ID, 0, 0f, 0f, 0f);
            Assert.Equal(new[] { 0, 1, 2 }, path.PositionList.Select(p => p.Index));

            // Deleting index 2 removes the item with X 2, leaving X 0 and 1 both in the panel and
            // in the control.
            Assert.True(panel.DeleteAvatarPathItem(path.ID, 2));

            Assert.Equal(new[] { 0.0, 1.0 }, path.PositionList.Select(p => (double)p.X));
            Assert.Equal(new[] { 0.0, 1.0 }, IVIZZARD.GetAvatarPathItemList(main.Form.vizcore, path.ID).Select(p => (double)p.X));
            // Delete-all clears this test's path so the shared window holds none afterwards.
            MainWindow.Field<ToolStripMenuItem>(panel, "tmDeleteAllPath").PerformClick();
            MainWindow.Field<BarCheckItem>(main.Form, "btnAvatarPath").Checked = false;
        }
    }
}
