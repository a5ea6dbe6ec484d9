/*
 * Exercises clash tests end to end in the main window against a temporary model of three parts,
 * PIPE-01, BEAM-07 and DECK-01, which the constructor writes and opens and Dispose closes and
 * deletes. The tests press ribbon buttons, panel buttons and menu items the way the user does,
 * then check both the panel's list and the 3D control's copy of each test, read through the
 * interface calls by test index. Run sets up one node-against-node test, runs it and waits for it
 * to finish, so tests can build several; Index turns a node name into the control's node index
 * used by selection and exception rules. The tests cover the options page's result range, a full
 * run and delete, saving to and opening a clash file, deleting one test among three, exporting
 * chosen tests to a second model, and the moving test's route dialog.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using Jalrirel.VIZZARD;
using Jalrirel.VIZZARD.Controls;
using Jalrirel.VIZZARD.Dialogs;
using Jalrirel.VIZZARD.Interface;
using PeldaNo;
using Xunit;

namespace Jalrirel.Tests
{
    /// <summary>
    /// A clash test set up through the clash panels as the user does (a new test from the ribbon,
    /// each of its two groups taken from the selected nodes, a tolerance), run, shown with its
    /// result (empty: the stand-in 3D control computes no clashes) and deleted; or saved to a clash
    /// file and opened again after the model is closed and reopened; or the chosen ones exported
    /// from the list and added to another model's list; and a moving test's route.
    /// </summary>
    [Collection("main window")]
    public sealed class ClashTestTests : IDisposable
    {
        private readonly MainWindow main;
        /// <summary>
        /// A fresh file name per test instance, so no test reuses another's model file.
        /// </summary>
        private readonly string model = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".vizxml");

        public ClashTestTests(MainWindow main)
        {
            this.main = main;
            File.WriteAllText(model, "<?xml version=\"1.0\" encoding=\"UTF-8\"?><VIZXML><Model Name=\"Ship\">" +
                "<Node Name=\"PIPE-01\" Type=\"Part\"/><Node Name=\"BEAM-07\" Type=\"Part\"/><Node Name=\"DECK-01\" Type=\"Part\"/></Model></VIZXML>");
            Assert.True(main.Form.OpenFile3D(model));
        }

        public void Dispose()
        {
            main.Form.CloseDocument(false);
            File.Delete(model);
        }

        private int Index(string name)
        {
            // Single throws unless exactly one node has the name, so the models' part names must
            // stay unique.
            return IVIZZARD.GetAllObjects(main.Form.vizcore, false, false).Single(n => n.NodeName == name).Index;
        }

        [Fact]
        public void OptionsPanel_ShowsTheClashPageAndKeepsItsResultViewRange()
        {
            ConfigurationControl panel = main.OpenOptions("rPageClash");
            Assert.True(panel.IsConfigurationShow);
            // The value is given as a decimal and read back through Convert.ToSingle, so the check
            // does not depend on the editor's stored type.
            MainWindow.Field<SpinEdit>(panel, "seClashShowRange").EditValue = 250m;
            panel.CloseControl();

            // The ribbon button makes a new panel, which reads the range back from the window.
            panel = main.OpenOptions("rPageClash");
            Assert.Equal(250f, Convert.ToSingle(MainWindow.Field<SpinEdit>(panel, "seClashShowRange").EditValue));
            panel.CloseControl();
        }

        [Fact]
        public void ClashTest_DefinedInThePanelsRunsToAnEmptyResultAndIsDeleted()
        {
            // The dialog count is taken before the run so that exactly one new message box can be
            // checked after it.
            int dialogs = main.Dialogs;
            MainWindow.Field<BarItem>(main.Form, "btnClashNew").PerformClick();
            ClashControl tests = MainWindow.Field<ClashControl>(main.Form, "ClashCtrl");
            ClashTaskVO task = tests.CurrentTask;
            SelectGroupClashItemUserControl sides = MainWindow.Field<SelectGroupClashItemUserControl>(main.Form, "SelectClashCtrl");
            // PIPE-01 is selected for the fixed side, the selection cleared, then BEAM-07 selected
            // for the moving side, so neither side gets both nodes.
            main.Form.SetSelectedMulti(new[] { Index("PIPE-01") }, true, false, false);
            MainWindow.Field<Button>(sides, "btnFixedGroupGetSelectedNode").PerformClick();
            main.Form.DeselectAll();
            main.Form.SetSelectedMulti(new[] { Index("BEAM-07") }, true, false, false);
            MainWindow.Field<Button>(sides, "btnMovingGroupGetSelectedNode").PerformClick();
            // The 2.5 tolerance set here is checked below as the control's ContractTolerance.
            MainWindow.Field<BarEditItem>(main.Form, "btnClashCalibrationTolerance").EditValue = 2.5f;

            TreeList list = MainWindow.Field<TreeList>(tests, "treeListView");
            // The new test is the one row of the list, titled as the task.
            Assert.Equal(task.Title, Assert.Single(list.Nodes.Cast<TreeListNode>()).GetValue(0));

            // Start saves the definition into the control's test, then runs it.
            MainWindow.Field<BarItem>(main.Form, "btnClashStart").PerformClick();
            // The test is read back from the control by its index, so these checks see what the
            // control holds rather than the panel's object.
            ClashTaskVO held = new ClashTaskVO(IVIZZARD.GetClashTestTaskOption(main.Form.vizcore, task.Index));
            Assert.Equal(task.Title, held.Title);
            // With one group on each side the test type is group against group.
            Assert.Equal(CtType.CtTypeG2G, held.CtType);
            Assert.Equal(2.5f, held.ContractTolerance);
            Assert.Equal("PIPE-01", Assert.Single(task.FixedGroupNodes).NodeName);
            Assert.Equal("BEAM-07", Assert.Single(task.MovingGroupNodes).NodeName);
            // The moving group as the control stores it: its rows are turned into nodes and must
            // hold BEAM-07 alone.
            Assert.Equal("BEAM-07", IVIZZARD.GetRowData(IVIZZARD.GetClashTestGroupObjects(main.Form.vizcore, task.Index, ClashTarget.이동그룹)).Select(r => new NodeVO(r).NodeName).Single());

            // The finished notice is handled by the window: it tells the user (one message box) and
            // the result panel shows the test's empty result.
            Assert.True(MainWindow.Pump(() => task.IsTested));
            Assert.Equal(dialogs + 1, main.Dialogs);
            Assert.False(Configuration.IsClashChecking);
            ClashResultControl result = MainWindow.Field<ClashResultControl>(main.Form, "ClashResult");
            Assert.Same(task, MainWindow.Field<ClashTaskVO>(result, "clashTaskVO"));
            Assert.Empty(task.ResultList);
            Assert.Equal(0, result.GetGridCount());
            Assert.NotNull(task.TestTime);

            // Every row is selected before the delete item, so the whole list is removed from the
            // panel and the control.
            list.Selection.Set(list.Nodes.Cast<TreeListNode>().ToList());
            MainWindow.Field<ToolStripMenuItem>(tests, "tmDelete").PerformClick();
            Assert.Empty(list.Nodes);
            Assert.Empty(tests.list);
            Assert.Equal(0, IVIZZARD.SetClashTestType(main.Form.vizcore));
        }

        [Fact]
        public void ClashTest_SavedToAFileIsListedAgainWithItsSidesWhenTheFileIsOpened()
        {
            // A name is queued before each dialog-driven action, save and then open, since each
            // takes one.
            string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".dcs");
            ClashControl tests = MainWindow.Field<ClashControl>(main.Form, "ClashCtrl");
            ClashTaskVO task = Run("PIPE-01", "BEAM-07");

            main.FileNames.Enqueue(file);
            MainWindow.Field<BarItem>(main.Form, "btnClashGetout").PerformClick();
            // Closing and reopening the model empties the list, so a test listed after opening can
            // only have come from the file.
            main.Form.CloseDocument(false);
            Assert.True(main.Form.OpenFile3D(model));
            Assert.Empty(tests.list);
            main.FileNames.Enqueue(file);
            MainWindow.Field<BarItem>(main.Form, "btnOpenClashFile").PerformClick();
            File.Delete(file);

            ClashTaskVO read = Assert.Single(tests.list);
            Assert.Equal(task.Title, Assert.Single(MainWindow.Field<TreeList>(tests, "treeListView").Nodes.Cast<TreeListNode>()).GetValue(0));
            Assert.Equal(CtType.CtTypeG2G, read.CtType);
            Assert.Equal("PIPE-01", Assert.Single(read.FixedGroupNodes).NodeName);
            Assert.Equal("BEAM-07", Assert.Single(read.MovingGroupNodes).NodeName);
        }

        [Fact]
        public void ClashTest_DeletedFromTheListTakesOnlyItsOwnExceptionRules()
        {
            ClashControl tests = MainWindow.Field<ClashControl>(main.Form, "ClashCtrl");
            TreeList list = MainWindow.Field<TreeList>(tests, "treeListView");
            // Run in this order, the second test, PIPE-01 against DECK-01, is the list's second
            // row and the one deleted below.
            ClashTaskVO first = Run("PIPE-01", "BEAM-07");
            ClashTaskVO second = Run("PIPE-01", "DECK-01");
            ClashTaskVO third = Run("BEAM-07", "DECK-01");
            // Each test has its pair excepted, as the result panel's menu records it.
            foreach (ClashTaskVO t in new[] { first, second, third })
                DataManager.ClashTestExceptionManager.AddExcptionRuls(t.Index, t.TranslationID, Index(t.FixedGroupNodes[0].NodeName), Index(t.MovingGroupNodes[0].NodeName));

            // Only the second row is selected, so only the PIPE-01 against DECK-01 test is
            // deleted.
            list.Selection.Set(new[] { list.Nodes[1] });
            MainWindow.Field<ToolStripMenuItem>(tests, "tmDelete").PerformClick();

            Assert.Equal(new[] { first, third }, tests.list);
            // The remaining tests are renumbered 0 and 1, so the third test's rule must now be
            // found under index 1 and the deleted test's pair under neither index.
            Assert.Equal(new[] { 0, 1 }, tests.list.Select(t => t.Index));
            Assert.True(DataManager.ClashTestExceptionManager.ContainsItem(0, 0, Index("PIPE-01"), Index("BEAM-07")));
            Assert.True(DataManager.ClashTestExceptionManager.ContainsItem(1, 0, Index("BEAM-07"), Index("DECK-01")));
            Assert.False(DataManager.ClashTestExceptionManager.ContainsItem(0, 0, Index("PIPE-01"), Index("DECK-01")));
            Assert.False(DataManager.ClashTestExceptionManager.ContainsItem(1, 0, Index("PIPE-01"), Index("DECK-01")));
            // The exception manager is reached statically, so its rules are cleared here or they
            // would outlive this test.
            DataManager.ClashTestExceptionManager.Clear();
        }

        /// <summary>
        /// The route dialog as the clash panel opens it for a moving test, applied with start,
        /// end and step (X axis).
        /// </summary>
        private void ApplyRoute(ClashTaskVO task, int start, int end, int step)
        {
            // The dialog is shown so its editors work, filled and confirmed by clicking OK; using
            // disposes it whether or not OK closed it.
            using (FrmClashMoving dialog = new FrmClashMoving())
            {
                dialog.vizcore = main.Form.vizcore;
                dialog.SetCrash(task);
                dialog.Show();
                MainWindow.Field<ComboBoxEdit>(dialog, "cbAxis").SelectedIndex = 0;
                MainWindow.Field<TextEdit>(dialog, "txtStartLocation").EditValue = start;
                MainWindow.Field<TextEdit>(dialog, "txtEndLocation").EditValue = end;
                MainWindow.Field<TextEdit>(dialog, "txtMoveValue").EditValue = step;
                MainWindow.Field<SimpleButton>(dialog, "btnOK").PerformClick();
            }
        }

        [Fact]
        public void MovingRoute_AppliedInItsDialogRunsToTheEndAndIsKeptWhenALaterApplyIsRefused()
        {
            // The task is made directly, not through the panel, with BEAM-07 as its only moving
            // node.
            ClashTaskVO task = new ClashTaskVO() { CtType = CtType.CtTypeMoving };
            task.MovingGroupNodes = new List<NodeVO>() { IVIZZARD.GetNode(main.Form.vizcore, Index("BEAM-07")) };
            ApplyRoute(task, 0, 100, 30);
            // From 0 to 100 in steps of 30 the route stops at 0, 30, 60 and 90, then at the end,
            // 100, though the last step is only 10.
            Assert.Equal(new[] { 0f, 30f, 60f, 90f, 100f }, task.MovingTitleList.Select(t => t.X));

            // Equal start and end are refused with a message, and the route set before stays.
            int dialogs = main.Dialogs;
            // Start equal to end is refused: one message box is counted, and the five positions
            // set before are left as they were.
            ApplyRoute(task, 50, 50, 30);
            Assert.Equal(dialogs + 1, main.Dialogs);
            Assert.Equal(new[] { 0f, 30f, 60f, 90f, 100f }, task.MovingTitleList.Select(t => t.X));
            Assert.Equal(5, task.MovingRouteList.Count);
        }

        /// <summary>
        /// A new test between the two nodes, run as the user runs it.
        /// </summary>
        private ClashTaskVO Run(string fixedNode, string movingNode)
        {
            // Each click adds a new test and makes it current, so the task read right after is the
            // one this call runs.
            MainWindow.Field<BarItem>(main.Form, "btnClashNew").PerformClick();
            ClashTaskVO task = MainWindow.Field<ClashControl>(main.Form, "ClashCtrl").CurrentTask;
            SelectGroupClashItemUserControl sides = MainWindow.Field<SelectGroupClashItemUserControl>(main.Form, "SelectClashCtrl");
            // The selection is cleared before each side so a node selected earlier, in this call
            // or a previous one, is not taken as well.
            main.Form.DeselectAll();
            main.Form.SetSelectedMulti(new[] { Index(fixedNode) }, true, false, false);
            MainWindow.Field<Button>(sides, "btnFixedGroupGetSelectedNode").PerformClick();
            main.Form.DeselectAll();
            main.Form.SetSelectedMulti(new[] { Index(movingNode) }, true, false, false);
            MainWindow.Field<Button>(sides, "btnMovingGroupGetSelectedNode").PerformClick();
            MainWindow.Field<BarItem>(main.Form, "btnClashStart").PerformClick();
            // Pump's result is asserted, so the run must finish before the task is returned.
            Assert.True(MainWindow.Pump(() => task.IsTested));
            return task;
        }

        [Fact]
        public void ClashTests_ChosenInTheListAreExportedAndAddedToAnotherModelsListButThoseOfMissingNodes()
        {
            string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".dcs");
            // A second model with PIPE-01 and BEAM-07 only, so a test that uses DECK-01 cannot be
            // matched in it.
            string other = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".vizxml");
            File.WriteAllText(other, "<?xml version=\"1.0\" encoding=\"UTF-8\"?><VIZXML><Model Name=\"Ship\">" +
                "<Node Name=\"PIPE-01\" Type=\"Part\"/><Node Name=\"BEAM-07\" Type=\"Part\"/></Model></VIZXML>");
            ClashControl tests = MainWindow.Field<ClashControl>(main.Form, "ClashCtrl");
            TreeList list = MainWindow.Field<TreeList>(tests, "treeListView");
            ClashTaskVO pipeBeam = Run("PIPE-01", "BEAM-07");
            Run("PIPE-01", "DECK-01");
            Run("BEAM-07", "DECK-01");

            // The first two tests are chosen and exported from the list's menu.
            list.Selection.Set(list.Nodes.Cast<TreeListNode>().Take(2).ToList());
            main.FileNames.Enqueue(file);
            MainWindow.Field<ToolStripMenuItem>(tests, "tmExportTests").PerformClick();
            main.Form.CloseDocument(false);
            Assert.True(main.Form.OpenFile3D(other));
            // The other model gets a test of its own first, so added tests are expected to follow
            // it.
            ClashTaskVO own = Run("BEAM-07", "PIPE-01");

            // Added to the other model's list: the test of DECK-01, which this model lacks, is left
            // out and the user is told so.
            int dialogs = main.Dialogs;
            main.FileNames.Enqueue(file);
            MainWindow.Field<ToolStripMenuItem>(tests, "tmAddClashTest").PerformClick();
            File.Delete(file);
            File.Delete(other);

            // Of the two exported tests only PIPE-01 against BEAM-07 is added, after the model's
            // own test, with its sides kept.
            Assert.Equal(new[] { own.Title, pipeBeam.Title }, tests.list.Select(t => t.Title));
            Assert.Equal(new[] { own.Title, pipeBeam.Title }, list.Nodes.Cast<TreeListNode>().Select(n => n.GetValue(0)));
            Assert.Equal("PIPE-01", Assert.Single(tests.list[1].FixedGroupNodes).NodeName);
            Assert.Equal("BEAM-07", Assert.Single(tests.list[1].MovingGroupNodes).NodeName);
            Assert.Equal(dialogs + 1, main.Dialogs);
            // The message reports 1/2: one of the two tests in the file was added.
            Assert.Contains("1/2", main.LastMessage);
        }
    }
}
