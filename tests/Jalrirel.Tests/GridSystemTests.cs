using System.Linq;
using DevExpress.XtraBars;
using PeldaNo;
using Xunit;

namespace Jalrirel.Tests
{
    /// <summary>
    /// The grid system (ship frames) that a host program builds through the window's service calls:
    /// its lines are listed per axis with their labels, and the frame-dependent ribbon items are enabled.
    /// </summary>
    [Collection("main window")]
    public sealed class GridSystemTests
    {
        private readonly MainWindow main;

        public GridSystemTests(MainWindow main)
        {
            this.main = main;
        }

        [Fact]
        public void GridSystem_BuiltLineByLineIsListedPerAxisAndEnablesTheFrameItems()
        {
            main.Form.CreateGridSystem();
            Assert.True(main.Form.UpdateGridAxis(Axis.X, "FR"));
            Assert.True(main.Form.AddGridLine(Axis.X, 12, 0f));
            Assert.True(main.Form.AddGridLine(Axis.X, 13, 300f));
            Assert.True(main.Form.UpdateGridAxis(Axis.Y, "L"));
            Assert.True(main.Form.AddGridLine(Axis.Y, 2, -150f));
            Assert.True(main.Form.FinishGridSystem(true));

            Assert.True(main.Form.HasGridSystem());
            Assert.Equal(new[] { "FR12", "FR13+300" }, main.Form.GetGridItems(Axis.X).Select(f => f.ToString()));
            Assert.Equal("L2-150", Assert.Single(main.Form.GetGridItems(Axis.Y)).ToString());
            Assert.Empty(main.Form.GetGridItems(Axis.Z));
            Assert.True(MainWindow.Field<BarCheckItem>(main.Form, "btnScreenFrame").Checked);
            Assert.True(MainWindow.Field<BarItem>(main.Form, "btnSectionArrange5").Enabled);
            Assert.True(MainWindow.Field<BarItem>(main.Form, "chkShipGridAsPositionMeasureCoord").Enabled);
        }
    }
}
