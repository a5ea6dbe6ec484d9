/*
 * Drives the simulation panel, which is read from the form's simulationCtrl field. Tests build
 * projects, tasks, animations and effects through the form's ANI_ methods and the panel's toolbar
 * and menu items, then write them to a temporary .ani file and read them back. Some grid and chart
 * events that the tests need are raised by calling the panel's private handlers through
 * reflection. Queued file names answer the file dialogs, and main.Dialogs counts the messages
 * shown. The constructor clicks btnSimulationControl. Dispose clears every simulation and the Rise
 * effects, clicks that button again, and deletes the file, so each test starts from an empty
 * schedule list.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Jalrirel.Gantt;
using Jalrirel.VIZZARD.Animation.ValueObject;
using Jalrirel.VIZZARD.Interface;
using PeldaNo;
using Simulation.Control;
using GanttChart = Jalrirel.Gantt.Gantt;
using SimulationVO = Jalrirel.VIZZARD.Animation.ValueObject.SimulationVO;
using Xunit;

namespace Jalrirel.Tests
{
    /// <summary>
    /// The main window's Gantt panel, opened with its ribbon button: its schedule list, the schedule and
    /// its animation tab, driven through the panel's items and the window's methods, to a file and back.
    /// </summary>
    [Collection("main window")]
    public sealed class SimulationTests : OpenedModel
    {
        /// <summary>
        /// The base day for every project and task date. Projects span this day to nine days later,
        /// and tasks are offset from it by whole days.
        /// </summary>
        private static readonly DateTime Day = new DateTime(2026, 3, 2);
        /// <summary>
        /// A unique .ani path for each test instance. Dispose deletes it, and File.Delete does not
        /// throw when no file was written.
        /// </summary>
        private readonly string schedule = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".ani");

        /// <summary>
        /// The model has two parts under HULL. Tests link DECK-01 to tasks and select DECK-02 for
        /// the automatic insert.
        /// </summary>
        public SimulationTests(MainWindow main) : base(main, "<Node Name=\"HULL\"><Node Name=\"DECK-01\" Type=\"Part\"/><Node Name=\"DECK-02\" Type=\"Part\"/></Node>")
        {
            MainWindow.Field<DevExpress.XtraBars.BarItem>(main.Form, "btnSimulationControl").PerformClick();
        }

        public override void Dispose()
        {
            // All simulations are deleted before the panel is clicked away, so the next test's
            // list starts empty.
            Ctrl.DeleteAllSimulation();
            // The emptied list is shown, so the next schedule added takes the focus.
            MainWindow.Field<DevExpress.XtraGrid.GridControl>(Ctrl, "gcSimulationList").RefreshDataSource();
            // Tests that add the Rise effect would otherwise leave it in the effect list for later
            // tests in the same collection.
            Ctrl.GetEffectList().RemoveAll(e => e.Name == "Rise");
            // The same ribbon button as in the constructor, so each test's opening click is
            // matched here.
            MainWindow.Field<DevExpress.XtraBars.BarItem>(main.Form, "btnSimulationControl").PerformClick();
            // The base class disposes first, and the schedule file is deleted only afterwards.
            base.Dispose();
            File.Delete(schedule);
        }

        /// <summary>
        /// Read through MainWindow.Field on every access, not cached.
        /// </summary>
        private SimulationCtrl Ctrl
        {
            get { return MainWindow.Field<SimulationCtrl>(main.Form, "simulationCtrl"); }
        }

        /// <summary>
        /// Looks up the panel's ToolStripItem field by name and clicks it, as the user would.
        /// </summary>
        private void Click(string item)
        {
            MainWindow.Field<ToolStripItem>(Ctrl, item).PerformClick();
        }

        /// <summary>
        /// Selects a page of the panel's tabCtrl by the page's field name.
        /// </summary>
        private void XtraTabControlSelect(string page)
        {
            MainWindow.Field<DevExpress.XtraTab.XtraTabControl>(Ctrl, "tabCtrl").SelectedTabPage = MainWindow.Field<DevExpress.XtraTab.XtraTabPage>(Ctrl, page);
        }

        /// <summary>
        /// Collects every node of the loaded model whose name matches, for use as a task's linked
        /// parts. A name with no match gives an empty list.
        /// </summary>
        private List<NodeVO> Part(string name)
        {
            return IVIZZARD.GetAllObjects(main.Form.vizcore, false, false).Where(n => n.NodeName == name).ToList();
        }

        /// <summary>
        /// Adds a "Ship" project from the base day to nine days later. It returns the project id
        /// that ANI_SaveProject and ANI_UpdateProject take.
        /// </summary>
        private string AddProject(string name)
        {
            return main.Form.ANI_AddProject("Ship", name, Day, Day.AddDays(9), Day, Day, "planner", "0", "");
        }

        /// <summary>
        /// For startDay 1, both date pairs become base day + 1 to base day + 2. An empty parent
        /// makes a top-level task, and the returned id can be passed as the parent of the next
        /// task.
        /// </summary>
        private string AddTask(string parent, string name, int startDay, List<NodeVO> parts)
        {
            return main.Form.ANI_AddTask(parent, name, Day.AddDays(startDay), Day.AddDays(startDay + 1), Day.AddDays(startDay), Day.AddDays(startDay + 1), true, "", parts);
        }

        /// <summary>
        /// A grid row's UserReference is cast to TaskItem, so a row carrying anything else throws
        /// here.
        /// </summary>
        private static string Name(GridNode row)
        {
            return ((TaskItem)row.UserReference).Name;
        }

        [Fact]
        public void Schedule_ShowsATaskWithItsSubTaskAndLoadsThemBackFromTheSavedFile()
        {
            string project = AddProject("Erection");
            string hull = AddTask("", "Hull", 0, null);
            // Deck becomes Hull's sub-task and is linked to DECK-01.
            AddTask(hull, "Deck", 1, Part("DECK-01"));

            MainWindow.Field<DevExpress.XtraTab.XtraTabControl>(Ctrl, "tabCtrl").SelectedTabPage = MainWindow.Field<DevExpress.XtraTab.XtraTabPage>(Ctrl, "tpSchedule");
            GanttChart gantt = MainWindow.Field<GanttChart>(Ctrl, "ganttCtrl");
            Assert.True(gantt.Visible);
            // Assert.Single fails unless exactly one root row exists, and it returns that row for
            // the next checks.
            GridNode row = Assert.Single(gantt.Grid.GridStructure.RootNodes);
            Assert.Equal("Hull", Name(row));
            Assert.Equal("Deck", Name(Assert.Single(row.SubNodes)));

            int dialogs = main.Dialogs;
            main.Form.ANI_SaveProject(new[] { project }, schedule);
            main.Form.ANI_OpenFile(schedule, false);
            // An unchanged dialog count shows that neither the save nor the open showed a message.
            Assert.Equal(dialogs, main.Dialogs);

            SimulationVO loaded = Assert.Single(Ctrl.GetSimulationList());
            Assert.Equal("Erection", loaded.Title);
            TaskItem task = Assert.Single(loaded.listTask);
            Assert.Equal("Hull", task.Name);
            TaskItem sub = Assert.Single(task.SubItems);
            Assert.Equal("Deck", sub.Name);
            // The loaded sub-task points back to the very same parent instance, not to a copy.
            Assert.Same(task, sub.Parent);
            Assert.Equal(Day.AddDays(1), sub.StartTime);
            // The sub-task's link group resolves back to the DECK-01 part by name.
            Assert.Equal("DECK-01", IVIZZARD.GetGroupNodeNames(main.Form.vizcore, sub.linkGroupID));

            // Selecting the loaded project rebuilds the schedule grid from it, so the row tree
            // must show again.
            main.Form.ANI_SelectProject(loaded.UID);
            row = Assert.Single(gantt.Grid.GridStructure.RootNodes);
            Assert.Equal("Deck", Name(Assert.Single(row.SubNodes)));
        }

        [Fact]
        public void ListToolbar_ShowsAtItsDesignedHeightAndItsAddButtonAddsASchedule()
        {
            MainWindow.Field<DevExpress.XtraTab.XtraTabControl>(Ctrl, "tabCtrl").SelectedTabPage = MainWindow.Field<DevExpress.XtraTab.XtraTabPage>(Ctrl, "tpSimulationList");
            // Gives the list page time to lay out before its toolbar is measured.
            MainWindow.Pump(() => false, 300);
            ToolStrip toolbar = MainWindow.Field<ToolStrip>(Ctrl, "toolBarList");
            ToolStripItem add = MainWindow.Field<ToolStripItem>(Ctrl, "tsAddSimulationList");
            // The designed height: 31 px inside its 35 px layout item.
            Assert.True(toolbar.Visible);
            Assert.Equal(31, toolbar.Height);
            // The add and export buttons must both lie fully inside the toolbar's client area,
            // meaning neither is clipped.
            Assert.True(toolbar.ClientRectangle.Contains(add.Bounds));
            Assert.True(toolbar.ClientRectangle.Contains(MainWindow.Field<ToolStripItem>(Ctrl, "tsExportSimulationList").Bounds));

            add.PerformClick();
            DevExpress.XtraGrid.Views.Grid.GridView list = MainWindow.Field<DevExpress.XtraGrid.Views.Grid.GridView>(Ctrl, "gvSimulationList");
            Assert.Equal(1, list.RowCount);
            // The title the list gives the first schedule added.
            Assert.Equal("시뮬레이션001", list.GetRowCellValue(0, "Title"));
        }

        [Fact]
        public void ListDeleteButton_DeletesTheClickedScheduleAndLeavesTheOther()
        {
            XtraTabControlSelect("tpSimulationList");
            Click("tsAddSimulationList");
            Click("tsAddSimulationList");
            MainWindow.Pump(() => false, 300);
            // The list's grid control is searched for the single WinForms DataGridView among its
            // descendants. Single fails if there is none or more than one.
            DataGridView grid = MainWindow.Descendants(MainWindow.Field<DevExpress.XtraGrid.GridControl>(Ctrl, "gcSimulationList")).OfType<DataGridView>().Single();
            // A left click on the second row, as the user's mouse gives it.
            System.Drawing.Rectangle cell = grid.GetCellDisplayRectangle(0, 1, false);
            // The press lands 5 px inside the first cell of row index 1, which is the second
            // schedule.
            MouseEventArgs press = new MouseEventArgs(MouseButtons.Left, 1, cell.X + 5, cell.Y + 5, 0);
            grid.Focus();
            // OnMouseDown and OnMouseUp are protected on Control, so they are reached through
            // reflection with the same arguments, making a full click.
            typeof(Control).GetMethod("OnMouseDown", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(grid, new object[] { press });
            typeof(Control).GetMethod("OnMouseUp", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(grid, new object[] { press });

            Click("tsDeleteSimulationList");
            // Only the first schedule is left, both in the panel's list and in the grid.
            Assert.Equal("시뮬레이션001", Assert.Single(Ctrl.GetSimulationList()).Title);
            DevExpress.XtraGrid.Views.Grid.GridView list = MainWindow.Field<DevExpress.XtraGrid.Views.Grid.GridView>(Ctrl, "gvSimulationList");
            Assert.Equal(1, list.RowCount);
            Assert.Equal("시뮬레이션001", list.GetRowCellValue(0, "Title"));
        }

        [Fact]
        public void LoadingTwoSimulations_GivesEachItsOwnTasksAndLinksEffectsByName()
        {
            // The effect must exist before ANI_SetEffect can find it by name.
            main.Form.ANI_AddEffect(new Simulation_Effect { Name = "Rise" });
            string erection = AddProject("Erection");
            string hull = AddTask("", "Hull", 0, null);
            Assert.True(main.Form.ANI_SetEffect(AddTask(hull, "Deck", 1, null), "Rise"));
            string outfitting = AddProject("Outfitting");
            AddTask("", "Engine", 3, null);

            main.Form.ANI_SaveProject(new[] { erection, outfitting }, schedule);
            main.Form.ANI_OpenFile(schedule, false);

            List<SimulationVO> loaded = Ctrl.GetSimulationList();
            Assert.Equal(new[] { "Erection", "Outfitting" }, loaded.Select(s => s.Title));
            TaskItem task = Assert.Single(loaded[0].listTask);
            TaskItem sub = Assert.Single(task.SubItems);
            Assert.Equal(new[] { "Hull", "Deck" }, new[] { task.Name, sub.Name });
            // Assert.Same proves the loaded Deck refers to the effect object already in the list,
            // found by its name, rather than to a new copy.
            Assert.Same(Ctrl.GetEffectList().Single(e => e.Name == "Rise"), sub.Effect);
            // Only Deck was given the effect, so Hull must come back without one.
            Assert.Null(task.Effect);
            // The second project's task stays with it and is not merged into the first.
            Assert.Equal("Engine", Assert.Single(loaded[1].listTask).Name);
        }

        [Fact]
        public void SavedSchedule_OpensWithItsTasksAnimationAndKey()
        {
            string project = main.Form.ANI_AddProject("Ship", "Erection", Day, Day.AddDays(9), Day, Day, "planner", "0", "");
            string task = main.Form.ANI_AddTask("", "Deck", Day, Day.AddDays(1), Day, Day.AddDays(1), true, "", null);
            MainWindow.Field<DevExpress.XtraTab.XtraTabControl>(Ctrl, "tabCtrl").SelectedTabPage = MainWindow.Field<DevExpress.XtraTab.XtraTabPage>(Ctrl, "tpAnimation");
            GanttChart gantt = MainWindow.Field<GanttChart>(Ctrl, "ganttAnimation");
            // Adds a scene. Focusing its cell 1 makes the camera menu item add its camera under
            // that scene.
            Click("tsAddAnimation");
            GridNode scene = Assert.Single(gantt.Grid.GridStructure.RootNodes);
            gantt.Grid.FocusedCell = scene.GetCell(1);
            Click("cmAddCamera");
            GridNode camera = Assert.Single(scene.SubNodes);
            // The row picked in the grid, as the grid reports a click on it.
            typeof(SimulationCtrl).GetMethod("ganttAnimation_OnGridCellSelectChanged", BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(Ctrl, new object[] { camera.GetCell(1), new CellSelectChangedEventArgs(true) });
            // The key is added to the camera row that the reflected selection call picked.
            Click("tsAddAnimationKey");
            // The camera animation is linked to the Deck task by its GUID.
            Assert.True(main.Form.ANI_LinkAnimationToTask(((AnimationItem)camera.UserReference).GUID, task));

            main.Form.ANI_SaveProject(new[] { project }, schedule);
            main.Form.ANI_OpenFile(schedule, false);

            SimulationVO loaded = Assert.Single(Ctrl.GetSimulationList());
            // After loading, the link from the task reaches the camera, and from the camera its
            // scene parent and key.
            AnimationItem animation = Assert.Single(loaded.listTask).linkAnimationItem;
            Assert.Equal(AnimationItemType.CAMERA, animation.type);
            Assert.Empty(animation.SubItems);
            Assert.Equal(AnimationItemType.SCENE, animation.Parent.type);
            Assert.Same(animation, Assert.Single(animation.Parent.SubItems));
            AnimationKeyItem key = Assert.Single(animation.KeyItems);
            // A key ID of -1 would mean the loaded key was never registered again with the view
            // core. Its GUID must also match the one looked up by animation and key ID.
            Assert.NotEqual(-1, key.AnimationKeyID);
            Assert.Equal(key.AnimationKeyGUID, IVIZZARD.ANI_GetAnimationKeyGUIDByKeyID(main.Form.vizcore, animation.AnimationID, key.AnimationKeyID));
        }

        [Fact]
        public void ScheduleSavedAndOpenedFromTheList_ListsItsScenesAndTheModelAnimationAgain()
        {
            XtraTabControlSelect("tpSimulationList");
            Click("tsAddSimulationList");
            XtraTabControlSelect("tpAnimation");
            GanttChart gantt = MainWindow.Field<GanttChart>(Ctrl, "ganttAnimation");
            Click("tsAddAnimation");
            Click("tsAddAnimation");
            // With the first scene focused and DECK-01 selected, the animation set is added under
            // the first scene only.
            gantt.Grid.FocusedCell = gantt.Grid.RootNodes[0].GetCell(1);
            main.ModelTree.SelectedNode = main.ModelNode("DECK-01");
            Click("cmAddAnimationSet");

            // Saved and opened twice: the second save writes what the first open gave back (over
            // the first file, removed so that no overwrite question comes).
            for (int i = 0; i < 2; i++)
            {
                File.Delete(schedule);
                XtraTabControlSelect("tpSimulationList");
                // The first queued name answers the export's save dialog, and the second answers
                // the open dialog.
                main.FileNames.Enqueue(schedule);
                Click("tsExportSimulationList");
                main.FileNames.Enqueue(schedule);
                Click("tsOpenSimulationList");
                XtraTabControlSelect("tpAnimation");

                // Three animations: the two scenes and the model animation under the first one.
                Assert.Equal(3, Assert.Single(Ctrl.GetSimulationList()).listAnimation.Count);
                Assert.Equal(new List<AnimationItemType> { AnimationItemType.SCENE, AnimationItemType.SCENE }, gantt.Grid.RootNodes.Select(n => ((AnimationItem)n.UserReference).type));
                Assert.Equal(AnimationItemType.MODEL, ((AnimationItem)Assert.Single(gantt.Grid.RootNodes[0].SubNodes).UserReference).type);
                // The second scene must come back still empty, with nothing moved into it.
                Assert.Empty(gantt.Grid.RootNodes[1].SubNodes);
            }
        }

        [Fact]
        public void AnimationKey_AddedAtTheMarkersStartIsAtTimeZeroAndTheLastButtonGoesToIt()
        {
            XtraTabControlSelect("tpSimulationList");
            Click("tsAddSimulationList");
            XtraTabControlSelect("tpAnimation");
            GanttChart gantt = MainWindow.Field<GanttChart>(Ctrl, "ganttAnimation");
            // Adds the scene through the context menu rather than the toolbar button.
            Click("cmAddScene");
            GridNode scene = Assert.Single(gantt.Grid.GridStructure.RootNodes);
            gantt.Grid.FocusedCell = scene.GetCell(1);
            main.ModelTree.SelectedNode = main.ModelNode("DECK-01");
            Click("cmAddAnimationSet");
            GridNode model = Assert.Single(scene.SubNodes);
            // The row picked in the grid, as the grid reports a click on it.
            typeof(SimulationCtrl).GetMethod("ganttAnimation_OnGridCellSelectChanged", BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(Ctrl, new object[] { model.GetCell(1), new CellSelectChangedEventArgs(true) });

            Click("tsAddAnimationKey");
            AnimationKeyItem key = Assert.Single(((AnimationItem)model.UserReference).KeyItems);
            // The first key on the new model animation starts at time 0.
            Assert.Equal(0f, key.fStartTime);

            Click("tsAnimationLast");
            // The last button moves the current line to the chart's date scaler lower bound.
            Assert.Equal(gantt.DateScaler.LowerBound, MainWindow.Field<GanttCurrentLineItem>(Ctrl, "currentAnimationLineItem").dateTime);
        }

        [Fact]
        public void MovingATasksBar_MovesItsSubTasksAtEveryDepth()
        {
            AddProject("Erection");
            string hull = AddTask("", "Hull", 0, null);
            string deck = AddTask(hull, "Deck", 1, null);
            AddTask(deck, "Plate", 2, null);
            XtraTabControlSelect("tpSchedule");
            TaskItem task = Assert.Single(Assert.Single(Ctrl.GetSimulationList()).listTask);
            TaskItem sub = Assert.Single(task.SubItems);
            TaskItem subSub = Assert.Single(sub.SubItems);
            // The starts before the move at each of the three depths: base day + 0, + 1 and + 2.
            DateTime[] starts = { task.StartTime, sub.StartTime, subSub.StartTime };

            // The bar dragged two days later, as the chart sets it before it reports the move.
            TimeItem bar = task.ScheduleTimeItem;
            // Start and stop both move two days, so the bar keeps its length.
            bar.Start = bar.Start.AddDays(2);
            bar.Stop = bar.Stop.AddDays(2);
            // The private after-move handler is called with the schedule chart and the moved bar,
            // as the chart reports a drag.
            typeof(SimulationCtrl).GetMethod("ganttCtrl_OnTimeItem_AfterMove", BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(Ctrl, new object[] { MainWindow.Field<GanttChart>(Ctrl, "ganttCtrl"), new TimeItemEventArgs(bar, bar.Start) });

            // Each depth moves by exactly two days. For example, Plate goes from base day + 2 to
            // base day + 4.
            Assert.Equal(starts.Select(d => d.AddDays(2)), new[] { task.StartTime, sub.StartTime, subSub.StartTime });
        }

        [Fact]
        public void InsertTaskButton_WithNoRowFocused_AddsATaskThatIsSaved()
        {
            string project = AddProject("Erection");
            XtraTabControlSelect("tpSchedule");
            // With no row focused, the insert button adds a single top-level task.
            Click("tsImportTask");
            Assert.Single(Assert.Single(Ctrl.GetSimulationList()).listTask);

            main.Form.ANI_SaveProject(new[] { project }, schedule);
            main.Form.ANI_OpenFile(schedule, false);
            // The inserted task survives the save and open as the schedule's only task.
            Assert.Single(Assert.Single(Ctrl.GetSimulationList()).listTask);
        }

        [Fact]
        public void AutoInsertTaskButton_OnASubTaskRow_AddsTheTaskOnceUnderThatRowsParent()
        {
            AddProject("Erection");
            AddTask(AddTask("", "Hull", 0, null), "Deck", 1, null);
            XtraTabControlSelect("tpSchedule");
            GanttChart gantt = MainWindow.Field<GanttChart>(Ctrl, "ganttCtrl");
            // Focuses the Deck sub-task row, the only child of the only root row.
            gantt.Grid.FocusedCell = Assert.Single(Assert.Single(gantt.Grid.GridStructure.RootNodes).SubNodes).GetCell(1);
            main.ModelTree.SelectedNode = main.ModelNode("DECK-02");
            // With DECK-02 selected, a task named after that part is added under Hull, the parent
            // of the focused row.
            Click("tsAutoInsertTask");

            TaskItem task = Assert.Single(Assert.Single(Ctrl.GetSimulationList()).listTask);
            // Deck comes first and DECK-02 second, with no duplicate insert.
            Assert.Equal(new[] { "Deck", "DECK-02" }, task.SubItems.Select(t => t.Name));
        }

        [Fact]
        public void SetEffect_LinksTheEffectToASubTaskThatATaskWithSubTasksFollows()
        {
            main.Form.ANI_AddEffect(new Simulation_Effect { Name = "Rise" });
            AddProject("Erection");
            string hull = AddTask("", "Hull", 0, null);
            string deck = AddTask(hull, "Deck", 1, null);
            // A second tree, Engine with Shaft, which must not receive the effect.
            AddTask(AddTask("", "Engine", 3, null), "Shaft", 4, null);

            Assert.True(main.Form.ANI_SetEffect(deck, "Rise"));
            TaskItem task = Assert.Single(Ctrl.GetSimulationList()).listTask.Single(t => t.Name == "Hull");
            // The effect reaches Hull's only sub-task, Deck, as the same instance held in the
            // effect list.
            Assert.Same(Ctrl.GetEffectList().Single(e => e.Name == "Rise"), Assert.Single(task.SubItems).Effect);
        }

        [Fact]
        public void DeleteTask_RemovesASubTaskAddedUnderItsParentByProject()
        {
            string project = AddProject("Erection");
            string hull = AddTask("", "Hull", 0, null);
            // Adds the sub-task through the panel with the project id given explicitly, using the
            // base day for all four dates.
            string deck = Ctrl.AddTask(project, hull, "Deck", Day, Day, Day, Day, true, "", null);

            main.Form.ANI_DeleteTask(deck);
            // After the delete, Hull is still the only task and has no sub-tasks.
            Assert.Empty(Assert.Single(Assert.Single(Ctrl.GetSimulationList()).listTask).SubItems);
        }

        [Fact]
        public void UpdateProject_RenamesTheScheduleAndItsOwnAnimationWithoutMakingAnother()
        {
            string project = AddProject("Erection");
            SimulationVO simulation = Assert.Single(Ctrl.GetSimulationList());
            int id = simulation.SimulationID;
            // The animation count before the update, so the test can show that no new animation is
            // made.
            int animations = IVIZZARD.GetAniKeyAnimationNumber(main.Form.vizcore);

            Assert.True(main.Form.ANI_UpdateProject(project, "Ship", "Outfitting", Day, Day.AddDays(9), Day, Day, "planner", "0", ""));
            Assert.Equal("Outfitting", simulation.Title);
            Assert.Equal(id, simulation.SimulationID);
            Assert.Equal(animations, IVIZZARD.GetAniKeyAnimationNumber(main.Form.vizcore));
            // The schedule's own animation, looked up by the unchanged simulation ID, carries the
            // new title.
            Assert.Equal("Outfitting", IVIZZARD.GetAniKeyAnimationTitle(main.Form.vizcore, id));
        }

        [Fact]
        public void OpeningAMissingScheduleFile_ShowsTheFailureAndClosesTheWaitForm()
        {
            int dialogs = main.Dialogs;
            // A fresh GUID name, so no file exists at this path.
            main.Form.ANI_OpenFile(Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".ani"), false);

            // Exactly one message reports the failure.
            Assert.Equal(dialogs + 1, main.Dialogs);
            // A null default splash screen manager means no wait form is left open.
            Assert.Null(DevExpress.XtraSplashScreen.SplashScreenManager.Default);
            // The panel's cursor is back to the default after the failure.
            Assert.Equal(Cursors.Default, Ctrl.Cursor);
        }

        [Fact]
        public void SavedEffects_AreListedByTheSchedulePanelOfTheNextStart()
        {
            string file = Ctrl.strSimulationCustomEffectPath;
            // The effect file's existing bytes, or null if there is none, so the finally block can
            // restore it.
            byte[] kept = File.Exists(file) ? File.ReadAllBytes(file) : null;
            XtraTabControlSelect("tpComposition");
            Click("tsAddShape");
            Click("tsAddTransform");
            // Each click adds one row, which the test takes as the last item of its list.
            Click("tsAddEffect");
            // The names and links the user gives the new rows in the grids.
            SimulationShapeItem shape = Ctrl.GetShapeList().Last();
            SimulationTransformItem transform = Ctrl.GetTransformList().Last();
            SimulationEffectItem effect = Ctrl.GetEffectList().Last();
            shape.Name = "Red";
            transform.Name = "Lift";
            effect.Name = "Rise";
            effect.StartShape = shape;
            // The effect is linked to the new shape and transform, and these links must survive
            // the save.
            effect.Transform = transform;
            try
            {
                Click("tsSaveEffect");
                // A second panel, built fresh, loads the saved effect file. It is disposed by the
                // using block.
                using (SimulationCtrl next = new SimulationCtrl())
                {
                    // The shape and transform names must match in the same order.
                    Assert.Equal(Ctrl.GetShapeList().Select(i => i.Name), next.GetShapeList().Select(i => i.Name));
                    Assert.Equal(Ctrl.GetTransformList().Select(i => i.Name), next.GetTransformList().Select(i => i.Name));
                    SimulationEffectItem saved = next.GetEffectList().Single(i => i.Name == "Rise");
                    Assert.Equal("Red", saved.StartShape.Name);
                    Assert.Equal("Lift", saved.Transform.Name);
                }
            }
            finally
            {
                // Removes the added shape and transform from the live panel. The effect is left
                // for Dispose to remove by its Rise name.
                Ctrl.GetShapeList().Remove(shape);
                Ctrl.GetTransformList().Remove(transform);
                // Restores the earlier effect file, or deletes the one this test created if none
                // existed before.
                if (kept != null) File.WriteAllBytes(file, kept);
                else if (File.Exists(file)) File.Delete(file);
            }
        }
    }
}
