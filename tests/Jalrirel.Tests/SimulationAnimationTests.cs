using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Jalrirel.Gantt;
using Simulation.Control;
using Jalrirel.VIZZARD.Animation.ValueObject;
using GanttChart = Jalrirel.Gantt.Gantt;
using Xunit;

namespace Jalrirel.Tests
{
    /// <summary>
    /// The Gantt panel's animation tab, driven through its own menu and toolbar items on a
    /// schedule added with the list's add button.
    /// </summary>
    [Collection("main window")]
    public sealed class SimulationAnimationTests : OpenedModel
    {
        public SimulationAnimationTests(MainWindow main) : base(main, "<Node Name=\"HULL\"><Node Name=\"DECK-01\" Type=\"Part\"/></Node>")
        {
            MainWindow.Field<DevExpress.XtraBars.BarItem>(main.Form, "btnSimulationControl").PerformClick();
        }

        public override void Dispose()
        {
            Ctrl.DeleteAllSimulation();
            MainWindow.Field<DevExpress.XtraBars.BarItem>(main.Form, "btnSimulationControl").PerformClick();
            base.Dispose();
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
        public void AnimationKey_AddedAtTheMarkersStartIsAtTimeZeroAndTheLastButtonGoesToIt()
        {
            XtraTabControlSelect("tpSimulationList");
            Click("tsAddSimulationList");
            XtraTabControlSelect("tpAnimation");
            GanttChart gantt = MainWindow.Field<GanttChart>(Ctrl, "ganttAnimation");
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
            Assert.Equal(0f, key.fStartTime);

            Click("tsAnimationLast");
            Assert.Equal(gantt.DateScaler.LowerBound, MainWindow.Field<GanttCurrentLineItem>(Ctrl, "currentAnimationLineItem").dateTime);
        }

        private void XtraTabControlSelect(string page)
        {
            MainWindow.Field<DevExpress.XtraTab.XtraTabControl>(Ctrl, "tabCtrl").SelectedTabPage = MainWindow.Field<DevExpress.XtraTab.XtraTabPage>(Ctrl, page);
        }
    }
}
