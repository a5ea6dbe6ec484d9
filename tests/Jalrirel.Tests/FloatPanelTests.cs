/*
 * Opens the move panel from the ribbon with a part selected and checks that its floating window
 * shows the apply button whole. The button must be visible, at least 8 pixels taller than its
 * font, and inside the float form's client area. The panel is hidden at the end so later tests in
 * the shared window start without it.
 */
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraBars.Docking;
using Jalrirel.VIZZARD.Controls;
using Xunit;

namespace Jalrirel.Tests
{
    /// <summary>
    /// The floating move panel as the ribbon opens it: its buttons keep their height and are seen.
    /// </summary>
    [Collection("main window")]
    public sealed class FloatPanelTests : OpenedModel
    {
        public FloatPanelTests(MainWindow main) : base(main, "<Node Name=\"HULL\"><Node Name=\"DECK-01\" Type=\"Part\"/></Node>")
        {
        }

        [Fact]
        public void MovePanel_FloatsWithItsApplyButtonAtItsHeightInsideTheForm()
        {
            main.ModelTree.SelectedNode = main.ModelNode("DECK-01");
            MainWindow.Field<DevExpress.XtraBars.BarItem>(main.Form, "btnControlMove").PerformClick();
            DockPanel dock = MainWindow.Field<DockPanel>(main.Form, "dockPanelMove");
            Button apply = MainWindow.Field<Button>(MainWindow.Field<ChangeObjectLocationControl>(main.Form, "MoveCtrl"), "btnOK");
            MainWindow.Pump(() => false, 300);

            Assert.True(apply.Visible);
            // With a 13-pixel font the button must be at least 21 pixels high; the message reports
            // the actual height when it fails.
            Assert.True(apply.Height >= apply.Font.Height + 8, "height " + apply.Height);
            Rectangle shown = dock.FloatForm.RectangleToScreen(dock.FloatForm.ClientRectangle);
            // Both rectangles are in screen coordinates, because the button and the float form
            // measure their client areas from different origins.
            Assert.True(shown.Contains(apply.RectangleToScreen(apply.ClientRectangle)), shown + " " + apply.RectangleToScreen(apply.ClientRectangle));
            dock.Visibility = DockVisibility.Hidden;
        }
    }
}
