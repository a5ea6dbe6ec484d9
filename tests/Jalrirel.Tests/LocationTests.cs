/*
 * Moves a selected part by typed offsets in the move panel, then checks that the panel shows each
 * selected node's offset and that the reset button returns it to zero. It also adds a simulation
 * key for the selected part through the window's add-simulation handler and deletes it from the
 * animation sequence list, checking that it leaves both the timeline and the list. The move panel
 * is hidden at the end, and Dispose removes all simulations before the base disposes, so the
 * shared window starts clean for the next test.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraTreeList;
using Jalrirel.VIZZARD;
using Jalrirel.VIZZARD.Controls;
using Jalrirel.VIZZARD.Interface;
using Timeline.Control;
using Timeline.ValueObject;
using Xunit;

namespace Jalrirel.Tests
{
    /// <summary>
    /// Jobs on the selected nodes of the opened model: moving them by typed values in the move
    /// panel, and adding a simulation key for them to the animation timeline.
    /// </summary>
    [Collection("main window")]
    public sealed class LocationTests : OpenedModel
    {
        private static readonly DateTime Day = new DateTime(2026, 3, 2);

        public LocationTests(MainWindow main) : base(main, "<Node Name=\"HULL\"><Node Name=\"DECK-01\" Type=\"Part\"/></Node><Node Name=\"ENGINE\" Type=\"Part\"/>")
        {
        }

        public override void Dispose()
        {
            main.Form.DeleteAllSimulation();
            base.Dispose();
        }

        private void Select(string name)
        {
            main.ModelTree.SelectedNode = main.ModelNode(name);
        }

        private static string[] Shown(ChangeObjectLocationControl panel)
        {
            // The boxes are read in X, Y, Z order, so every expected array below is ordered X, Y,
            // Z.
            return new[] { "txtAxisX", "txtAxisY", "txtAxisZ" }.Select(box => MainWindow.Field<Control>(panel, box).Text).ToArray();
        }

        [Fact]
        public void MovePanel_MovesTheSelectionByTypedValuesShowsThemForItAndResetPutsItBack()
        {
            Select("DECK-01");
            MainWindow.Field<DevExpress.XtraBars.BarItem>(main.Form, "btnControlMove").PerformClick();
            ChangeObjectLocationControl panel = MainWindow.Field<ChangeObjectLocationControl>(main.Form, "MoveCtrl");
            // An unmoved part shows zero on all three axes.
            Assert.Equal(new[] { "0", "0", "0" }, Shown(panel));
            MainWindow.Field<Control>(panel, "txtAxisX").Text = "100";
            MainWindow.Field<Control>(panel, "txtAxisY").Text = "20";
            MainWindow.Field<Control>(panel, "txtAxisZ").Text = "-5";
            // The typed values take effect only when the apply button is clicked.
            MainWindow.Field<Button>(panel, "btnOK").PerformClick();

            // The panel shows the moved distance of whichever node is selected.
            Select("ENGINE");
            Assert.Equal(new[] { "0", "0", "0" }, Shown(panel));
            Select("DECK-01");
            Assert.Equal(new[] { "100", "20", "-5" }, Shown(panel));

            // The reset acts on the selected DECK-01, and the panel returns to zeros.
            MainWindow.Field<DevExpress.XtraBars.BarItem>(main.Form, "btnControlResetSelectedObjectMoveRotate").PerformClick();
            Assert.Equal(new[] { "0", "0", "0" }, Shown(panel));
            MainWindow.Field<DockPanel>(main.Form, "dockPanelMove").Visibility = DockVisibility.Hidden;
        }

        [Fact]
        public void TimelineKey_AddedForTheSelectionIsOnTheTimelineAndDeletingItInTheSequenceListRemovesIt()
        {
            // A simulation is added first so the new key has one to join.
            main.Form.AddSimulation("Erection", 0, Day, Day.AddDays(9), Day);
            Select("DECK-01");
            // The 3D view's context menu reports "add simulation key" through this event.
            typeof(FrmMain).GetMethod("vizcore_OnAddSimulation", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(main.Form, new object[] { main.Form.vizcore, EventArgs.Empty });

            TimelineControl2 timeline = MainWindow.Field<TimelineControl2>(main.Form, "timelineCtrl2");
            // Keys are grouped per model; they are flattened here, and Single fails unless exactly
            // one key exists in all.
            KeyItem2 key = timeline.GetModelKeyList().SelectMany(k => k.Value).Single();
            Assert.Equal("DECK-01", IVIZZARD.GetGroupNodeNames(main.Form.vizcore, key.GroupID));

            AnimationListControl2 list = MainWindow.Field<AnimationListControl2>(main.Form, "animationCtrl2");
            TreeList sequence = MainWindow.Field<TreeList>(list, "tlAnimationSequence");
            // The sequence list holds the same key object as the timeline, not a copy.
            Assert.Same(key, sequence.GetDataRecordByNode(sequence.Nodes.Cast<DevExpress.XtraTreeList.Nodes.TreeListNode>().Single()));
            // The node must be in the selection because the delete item acts on the selected
            // nodes.
            sequence.Selection.Add(sequence.Nodes[0]);
            MainWindow.Field<ToolStripMenuItem>(list, "tmDeleteGroup").PerformClick();
            // Deleting in the sequence list also removes the key from the timeline.
            Assert.Empty(timeline.GetModelKeyList().SelectMany(k => k.Value));
            Assert.Empty(sequence.Nodes);
        }
    }
}
