using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Jalrirel.VIZZARD;
using Jalrirel.VIZZARD.Controls;
using PeldaNo;
using Xunit;

namespace Jalrirel.Tests
{
    /// <summary>
    /// Saving the opened model through the window's save command, its Save As dialog answered as
    /// a user does, and opening the saved file again.
    /// </summary>
    [Collection("main window")]
    public sealed class SaveTests : IDisposable
    {
        private readonly MainWindow main;
        private readonly string model = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".vizxml");
        private readonly string saved = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".viz");

        public SaveTests(MainWindow main)
        {
            this.main = main;
            File.WriteAllText(model, "<?xml version=\"1.0\" encoding=\"UTF-8\"?><VIZXML><Model Name=\"Ship\">" +
                "<Node Name=\"BLOCK-01\"><Node Name=\"PLATE-01\" Type=\"Part\" Material=\"Steel\"/></Node></Model></VIZXML>");
            Assert.True(main.Form.OpenFile3D(model));
        }

        public void Dispose()
        {
            main.Form.CloseDocument(false);
            File.Delete(model);
            File.Delete(saved);
        }

        [Fact]
        public void Save_WritesTheModelUnderANewVizNameThatOpensAgainWithTheAddedProperty()
        {
            main.Form.PanelObjectProperty = true;
            NodePropertyControl panel = MainWindow.Field<NodePropertyControl>(main.Form, "propertyCtrl");
            main.ModelTree.SelectedNode = main.ModelNode("PLATE-01");
            MainWindow.Field<ToolStripMenuItem>(panel, "tmAdd").PerformClick();
            List<UserPropertyVO> rows = (List<UserPropertyVO>)MainWindow.Field<DevExpress.XtraGrid.GridControl>(panel, "gcUserProperty").DataSource;
            DevExpress.XtraGrid.Views.Grid.GridView view = MainWindow.Field<DevExpress.XtraGrid.Views.Grid.GridView>(panel, "gvUserProperty");
            view.SetRowCellValue(rows.Count - 1, "Key", "Owner");
            view.SetRowCellValue(rows.Count - 1, "Value", "Yard");
            MainWindow.Field<Button>(panel, "btnSave").PerformClick();
            string[] names = MainWindow.Descendants(main.ModelTree.Nodes).Select(n => n.Text).ToArray();

            // The model is not a VIZ file, so 저장 offers Save As, whose dialog gets the new name.
            main.FileNames.Enqueue(saved);
            MainWindow.Field<DevExpress.XtraBars.BarItem>(main.Form, "btnSave").PerformClick();
            Assert.True(File.Exists(saved));
            Assert.True(OpenFile3DManager.IsOpenedFile(saved));

            main.Form.CloseDocument(false);
            Assert.Empty(main.ModelTree.Nodes);
            Assert.True(main.Form.OpenFile3D(saved));
            Assert.Equal(names, MainWindow.Descendants(main.ModelTree.Nodes).Select(n => n.Text));
            main.ModelTree.SelectedNode = main.ModelNode("PLATE-01");
            rows = (List<UserPropertyVO>)MainWindow.Field<DevExpress.XtraGrid.GridControl>(panel, "gcUserProperty").DataSource;
            Assert.Contains(rows, p => p.Key == "Owner" && p.Value == "Yard");
            Assert.Contains(rows, p => p.Key == "Material" && p.Value == "Steel");
        }
    }
}
