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
    /// a user does, opening the saved file again, and the question to save a changed model before
    /// it is closed.
    /// </summary>
    [Collection("main window")]
    public sealed class SaveTests : OpenedModel
    {
        private readonly string saved = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".viz");

        public SaveTests(MainWindow main) : base(main, "<Node Name=\"BLOCK-01\"><Node Name=\"PLATE-01\" Type=\"Part\" Material=\"Steel\"/></Node>")
        {
        }

        public override void Dispose()
        {
            base.Dispose();
            File.Delete(saved);
        }

        [Fact]
        public void Save_WritesTheModelUnderANewVizNameThatOpensAgainWithTheAddedProperty()
        {
            NodePropertyControl panel = AddProperty("Owner", "Yard");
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
            List<UserPropertyVO> rows = (List<UserPropertyVO>)MainWindow.Field<DevExpress.XtraGrid.GridControl>(panel, "gcUserProperty").DataSource;
            Assert.Contains(rows, p => p.Key == "Owner" && p.Value == "Yard");
            Assert.Contains(rows, p => p.Key == "Material" && p.Value == "Steel");
        }

        [Fact]
        public void SaveAsPart_WithTwoModelsOpenWritesAnObjAndKeepsBothModelsOpen()
        {
            File.Copy(model, saved);
            Assert.Empty(main.Form.AddDocuments(new[] { saved }));
            string obj = Path.ChangeExtension(saved, ".obj");

            // No single file is open, so the part save goes to Save As; an OBJ leaves the open-file list as it was.
            main.FileNames.Enqueue(obj);
            MainWindow.Field<DevExpress.XtraBars.BarItem>(main.Form, "btnSaveAsPart").PerformClick();
            Assert.True(File.Exists(obj));
            File.Delete(obj);
            Assert.True(OpenFile3DManager.IsOpenedFile(model));
            Assert.True(OpenFile3DManager.IsOpenedFile(saved));
        }

        [Fact]
        public void SaveAs_AnStlNameTypedUnderTheVizFilterWritesTheModelAsStl()
        {
            string stl = Path.ChangeExtension(saved, ".stl");
            main.FileNames.Enqueue(stl);
            MainWindow.Field<DevExpress.XtraBars.BarItem>(main.Form, "btnSaveAs").PerformClick();
            Assert.True(File.Exists(stl));
            File.Delete(stl);
        }

        [Fact]
        public void New_AsksToSaveAChangedVizModelAndYesSavesItInPlace()
        {
            File.Copy(model, saved);
            Assert.True(main.Form.OpenFile3D(saved));
            AddProperty("Owner", "Yard");

            // 새로 만들기 asks to save the changed model; the closed message box cancels the close.
            int dialogs = main.Dialogs;
            MainWindow.Field<DevExpress.XtraBars.BarItem>(main.Form, "btnNew").PerformClick();
            Assert.Equal(dialogs + 1, main.Dialogs);
            Assert.StartsWith("모델정보가 변경되었습니다", main.LastMessage);
            Assert.True(OpenFile3DManager.IsOpenedFile(saved));

            // Yes saves, and Yes to the overwrite question writes the file in place before it closes.
            main.Answers.Enqueue(DialogResult.Yes);
            main.Answers.Enqueue(DialogResult.Yes);
            MainWindow.Field<DevExpress.XtraBars.BarItem>(main.Form, "btnNew").PerformClick();
            Assert.Equal(dialogs + 3, main.Dialogs);
            Assert.False(OpenFile3DManager.IsOpenedFile(saved));
            Assert.Contains("Owner", File.ReadAllText(saved));
        }

        [Fact]
        public void New_CancelInTheOverwriteQuestionKeepsTheChangedModelOpen()
        {
            File.Copy(model, saved);
            Assert.True(main.Form.OpenFile3D(saved));
            AddProperty("Owner", "Yard");

            // Yes asks to save, but Cancel in the overwrite question saves nothing, so 새로 만들기 stops.
            main.Answers.Enqueue(DialogResult.Yes);
            main.Answers.Enqueue(DialogResult.Cancel);
            MainWindow.Field<DevExpress.XtraBars.BarItem>(main.Form, "btnNew").PerformClick();
            Assert.True(OpenFile3DManager.IsOpenedFile(saved));
            Assert.DoesNotContain("Owner", File.ReadAllText(saved));
        }

        [Fact]
        public void Open_CancelInTheQuestionToSaveTheChangedModelKeepsItOpen()
        {
            File.Copy(model, saved);
            AddProperty("Owner", "Yard");

            // Opening another file asks to save the changed model; Cancel stops the open.
            int dialogs = main.Dialogs;
            main.Answers.Enqueue(DialogResult.Cancel);
            Assert.False(main.Form.OpenFile3D(saved));
            Assert.Equal(dialogs + 1, main.Dialogs);
            Assert.StartsWith("모델정보가 변경되었습니다", main.LastMessage);
            Assert.True(OpenFile3DManager.IsOpenedFile(model));
            Assert.False(OpenFile3DManager.IsOpenedFile(saved));
            Assert.NotNull(main.ModelNode("PLATE-01"));
        }

        /// <summary>
        /// Adds the user property to PLATE-01 through the property panel, as a user does.
        /// </summary>
        private NodePropertyControl AddProperty(string key, string value)
        {
            main.Form.PanelObjectProperty = true;
            NodePropertyControl panel = MainWindow.Field<NodePropertyControl>(main.Form, "propertyCtrl");
            main.ModelTree.SelectedNode = main.ModelNode("PLATE-01");
            MainWindow.Field<ToolStripMenuItem>(panel, "tmAdd").PerformClick();
            List<UserPropertyVO> rows = (List<UserPropertyVO>)MainWindow.Field<DevExpress.XtraGrid.GridControl>(panel, "gcUserProperty").DataSource;
            DevExpress.XtraGrid.Views.Grid.GridView view = MainWindow.Field<DevExpress.XtraGrid.Views.Grid.GridView>(panel, "gvUserProperty");
            view.SetRowCellValue(rows.Count - 1, "Key", key);
            view.SetRowCellValue(rows.Count - 1, "Value", value);
            MainWindow.Field<Button>(panel, "btnSave").PerformClick();
            return panel;
        }
    }
}
