/*
 * Covers two jobs on a model with a two-part HULL assembly and a separate ENGINE part. The search
 * test searches for "deck", then calls the panel's private GetVisibleNodeList and
 * ExportExcel.ExportFastSearch, as the export handler does once it has a path, and reads the
 * workbook back. The colour test picks DECK-01 in the model tree, sets colour and alpha from the
 * ribbon editors, checks that DECK-02 is untouched, and resets them.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ClosedXML.Excel;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using Jalrirel.VIZZARD.Controls;
using Jalrirel.VIZZARD.Interface;
using Jalrirel.VIZZARD.Util;
using PeldaNo;
using Xunit;

namespace Jalrirel.Tests
{
    /// <summary>
    /// The fast search panel's spreadsheet export and the ribbon's colour and transparency editors
    /// on the selected node, driven the way the window's handlers drive them (the save dialog is
    /// left out by giving the path the handler would take from it).
    /// </summary>
    [Collection("main window")]
    public sealed class SearchExportTests : OpenedModel
    {
        /// <summary>
        /// A unique temporary .xlsx path, which Dispose deletes after the base cleanup.
        /// </summary>
        private readonly string output = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".xlsx");

        public SearchExportTests(MainWindow main) : base(main, "<Node Name=\"HULL\"><Node Name=\"DECK-01\" Type=\"Part\"/><Node Name=\"DECK-02\" Type=\"Part\"/></Node>" +
                "<Node Name=\"ENGINE\" Type=\"Part\"/>")
        {
        }

        public override void Dispose()
        {
            base.Dispose();
            File.Delete(output);
        }

        private int Index(string name)
        {
            // Single fails when the name is missing or appears more than once in the returned
            // nodes.
            return IVIZZARD.GetAllObjects(main.Form.vizcore, false, true).Single(n => n.NodeName == name).Index;
        }

        [Fact]
        public void FastSearchExport_WritesTheFoundNodesNamesToAWorkbook()
        {
            MainWindow.Field<BarItem>(main.Form, "btnFastSearch").PerformClick();
            FastSearchControl panel = MainWindow.Field<FastSearchControl>(main.Form, "fastSearchCtrl");
            // The assembly check box is cleared for the search and checked again afterwards, so
            // the shared panel is left as the next test expects it.
            MainWindow.Field<CheckBox>(panel, "ckAssembly").Checked = false;
            // The search text is lower case and the names are upper case, so the match must ignore
            // case to find DECK-01 and DECK-02.
            MainWindow.Field<TextBoxBase>(panel, "txtSearchText").Text = "deck";
            MainWindow.Field<Button>(panel, "btnSearch").PerformClick();
            MainWindow.Field<CheckBox>(panel, "ckAssembly").Checked = true;

            // What btneXport_Click writes for the spreadsheet entry of the save dialog.
            List<NodeVO> rows = (List<NodeVO>)typeof(FastSearchControl).GetMethod("GetVisibleNodeList", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(panel, null);
            // The rows are written in the order the panel shows them, and the assertions below
            // depend on that order.
            ExportExcel.ExportFastSearch(rows, output);

            using (XLWorkbook wb = new XLWorkbook(output))
            {
                IXLWorksheet sheet = wb.Worksheet(1);
                // Row 1 is the header: a number column, then the name column, whose title comes
                // from resource TXT0100 with the given fallback.
                Assert.Equal("No.", sheet.Cell(1, 1).GetString());
                Assert.Equal(ResourceManager.GetResource("TXT0100", "이름"), sheet.Cell(1, 2).GetString());
                // Data starts on row 2 and is numbered from 1. Row 4 is empty, so exactly two
                // nodes were written.
                Assert.Equal(1, sheet.Cell(2, 1).GetValue<int>());
                Assert.Equal("DECK-01", sheet.Cell(2, 2).GetString());
                Assert.Equal(2, sheet.Cell(3, 1).GetValue<int>());
                Assert.Equal("DECK-02", sheet.Cell(3, 2).GetString());
                Assert.True(sheet.Cell(4, 2).IsEmpty());
            }
        }

        [Fact]
        public void RibbonColourAndTransparency_AreKeptOnTheSelectedNodeAndRestored()
        {
            AxVIZCore3DLib.AxVIZCore3D vizcore = main.Form.vizcore;
            int deck = Index("DECK-01"), other = Index("DECK-02");
            // The starting colour is kept so the reset can be checked against it.
            Color original = IVIZZARD.GetObjectsColor(vizcore, new[] { deck })[deck];
            // Picked in the model tree beside the 3D view.
            TreeView tree = main.ModelTree;
            // The model tree's nodes are keyed by the node index as text, so Find searches all
            // levels of the tree for DECK-01.
            tree.SelectedNode = tree.Nodes.Find(deck.ToString(), true).Single();
            BarEditItem alpha = MainWindow.Field<BarEditItem>(main.Form, "btnControlAlpha");

            // The colour picked in the ribbon's colour editor and the transparency track bar moved.
            MainWindow.Field<BarEditItem>(main.Form, "btnControlColor").EditValue = Color.Red;
            // The bar item's editors are read from its private list, and the first track bar in it
            // is the one that is moved.
            TrackBarControl track = MainWindow.Field<List<BaseEdit>>(alpha, "editors").OfType<TrackBarControl>().First();
            ((TrackBar)track).Value = 7;

            Assert.Equal(Color.Red.ToArgb(), IVIZZARD.GetObjectsColor(vizcore, new[] { deck })[deck].ToArgb());
            Assert.Equal(7, IVIZZARD.GetObjectsAlpha(vizcore, new[] { deck })[deck]);
            // DECK-02 keeps its colour and alpha 0, so the change reached only the selected node.
            Assert.Equal(original.ToArgb(), IVIZZARD.GetObjectsColor(vizcore, new[] { other })[other].ToArgb());
            Assert.Equal(0, IVIZZARD.GetObjectsAlpha(vizcore, new[] { other })[other]);

            MainWindow.Field<BarItem>(main.Form, "btnControlResetSelectedObjectColorAlpha").PerformClick();
            Assert.Equal(original.ToArgb(), IVIZZARD.GetObjectsColor(vizcore, new[] { deck })[deck].ToArgb());
            Assert.Equal(0, IVIZZARD.GetObjectsAlpha(vizcore, new[] { deck })[deck]);
            // The reset also sets the ribbon's alpha editor back to 0.
            Assert.Equal(0, alpha.EditValue);
        }
    }
}
