using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Jalrirel.Gantt;
using Jalrirel.VIZZARD.Animation.ValueObject;
using Jalrirel.VIZZARD.Interface;
using Simulation.Control;
using GanttChart = Jalrirel.Gantt.Gantt;
using SimulationVO = Jalrirel.VIZZARD.Animation.ValueObject.SimulationVO;
using Xunit;

namespace Jalrirel.Tests
{
    /// <summary>
    /// A schedule whose task plays an animation made on the Gantt panel's animation tab, saved
    /// to a file and opened again.
    /// </summary>
    [Collection("main window")]
    public sealed class ScheduleAnimationTests : OpenedModel
    {
        private static readonly DateTime Day = new DateTime(2026, 3, 2);
        private readonly string schedule = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".ani");

        public ScheduleAnimationTests(MainWindow main) : base(main, "<Node Name=\"HULL\"><Node Name=\"DECK-01\" Type=\"Part\"/></Node>")
        {
            MainWindow.Field<DevExpress.XtraBars.BarItem>(main.Form, "btnSimulationControl").PerformClick();
        }

        public override void Dispose()
        {
            Ctrl.DeleteAllSimulation();
            // The emptied list is shown, so the next schedule added takes the focus.
            MainWindow.Field<DevExpress.XtraGrid.GridControl>(Ctrl, "gcSimulationList").RefreshDataSource();
            MainWindow.Field<DevExpress.XtraBars.BarItem>(main.Form, "btnSimulationControl").PerformClick();
            base.Dispose();
            File.Delete(schedule);
        }

        private SimulationCtrl Ctrl
        {
            get { return MainWindow.Field<SimulationCtrl>(main.Form, "simulationCtrl"); }
        }

        private void Click(string item)
        {
            MainWindow.Field<ToolStripItem>(Ctrl, item).PerformClick();
        }

        [Fact]
        public void SavedSchedule_OpensWithItsTasksAnimationAndKey()
        {
            string project = main.Form.ANI_AddProject("Ship", "Erection", Day, Day.AddDays(9), Day, Day, "planner", "0", "");
            string task = main.Form.ANI_AddTask("", "Deck", Day, Day.AddDays(1), Day, Day.AddDays(1), true, "", null);
            MainWindow.Field<DevExpress.XtraTab.XtraTabControl>(Ctrl, "tabCtrl").SelectedTabPage = MainWindow.Field<DevExpress.XtraTab.XtraTabPage>(Ctrl, "tpAnimation");
            GanttChart gantt = MainWindow.Field<GanttChart>(Ctrl, "ganttAnimation");
            Click("tsAddAnimation");
            GridNode scene = Assert.Single(gantt.Grid.GridStructure.RootNodes);
            gantt.Grid.FocusedCell = scene.GetCell(1);
            Click("cmAddCamera");
            GridNode camera = Assert.Single(scene.SubNodes);
            // The row picked in the grid, as the grid reports a click on it.
            typeof(SimulationCtrl).GetMethod("ganttAnimation_OnGridCellSelectChanged", BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(Ctrl, new object[] { camera.GetCell(1), new CellSelectChangedEventArgs(true) });
            Click("tsAddAnimationKey");
            Assert.True(main.Form.ANI_LinkAnimationToTask(((AnimationItem)camera.UserReference).GUID, task));

            main.Form.ANI_SaveProject(new[] { project }, schedule);
            main.Form.ANI_OpenFile(schedule, false);

            SimulationVO loaded = Assert.Single(Ctrl.GetSimulationList());
            AnimationItem animation = Assert.Single(loaded.listTask).linkAnimationItem;
            Assert.Equal(AnimationItemType.CAMERA, animation.type);
            Assert.Empty(animation.SubItems);
            Assert.Equal(AnimationItemType.SCENE, animation.Parent.type);
            Assert.Same(animation, Assert.Single(animation.Parent.SubItems));
            AnimationKeyItem key = Assert.Single(animation.KeyItems);
            Assert.NotEqual(-1, key.AnimationKeyID);
            Assert.Equal(key.AnimationKeyGUID, IVIZZARD.ANI_GetAnimationKeyGUIDByKeyID(main.Form.vizcore, animation.AnimationID, key.AnimationKeyID));
        }
    }
}
