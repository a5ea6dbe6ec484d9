using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using Jalrirel.VIZZARD.Controls;
using Timeline.Control;
using Xunit;

namespace Jalrirel.Tests
{
    /// <summary>
    /// The animation tab's list of key animations and the keys its timeline adds to the selected one.
    /// </summary>
    [Collection("main window")]
    public sealed class AnimationPanelTests : OpenedModel
    {
        private readonly TreeList list;
        private readonly TimelineControl timeline;

        public AnimationPanelTests(MainWindow main) : base(main, "<Node Name=\"HULL\"><Node Name=\"DECK-01\" Type=\"Part\"/></Node>")
        {
            list = MainWindow.Field<TreeList>(MainWindow.Field<AnimationListControl>(main.Form, "animationCtrl"), "tlAnimation");
            timeline = MainWindow.Field<TimelineControl>(main.Form, "timelineCtrl");
        }

        public override void Dispose()
        {
            MainWindow.Field<BarCheckItem>(main.Form, "btnAnimationTimeline").Checked = false;
            main.Form.PanelAnimationListControl = false;
            base.Dispose();
        }

        private string[] Titles()
        {
            return list.Nodes.Cast<TreeListNode>().Select(n => n.GetDisplayText(0)).ToArray();
        }

        /// <summary>
        /// A click on the animation's row in the list, as ClashTestTests and GroupTests click theirs.
        /// </summary>
        private void Click(int row)
        {
            TreeNode item = ((TreeView)list).Nodes[row];
            ((TreeView)list).SelectedNode = item;
            Cursor.Position = list.PointToScreen(new Point(item.Bounds.X + item.Bounds.Width / 2, item.Bounds.Y + item.Bounds.Height / 2));
            MainWindow.Pump(() => false, 300);
            typeof(Control).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(list, new object[] { EventArgs.Empty });
        }

        private void ClickTimeline(string item)
        {
            MainWindow.Pump(() => false, 300);
            MainWindow.Field<ToolStripItem>(timeline, item).PerformClick();
        }

        /// <summary>
        /// A left press or release at (x, y) on the timeline, as the user's mouse gives it.
        /// </summary>
        private void Mouse(string handler, float x, float y)
        {
            Cursor.Position = timeline.PointToScreen(new Point((int)x, (int)y));
            MainWindow.Pump(() => false, 300);
            typeof(TimelineControl).GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(timeline, new object[] { timeline, new MouseEventArgs(MouseButtons.Left, 1, (int)x, (int)y, 0) });
        }

        /// <summary>
        /// Two new animations with a key in the second, as the first test makes them.
        /// </summary>
        private void AddTwoAnimationsAndAKey()
        {
            MainWindow.Field<BarItem>(main.Form, "barAddAnimation").PerformClick();
            MainWindow.Field<BarItem>(main.Form, "barAddAnimation").PerformClick();
            MainWindow.Field<BarCheckItem>(main.Form, "btnAnimationTimeline").Checked = true;
            ClickTimeline("tsKeyItem");
        }

        [Fact]
        public void NewAnimations_KeepTheirOwnKeysAndTheirNamesAndDeletionsAreKeptByTheControl()
        {
            AddTwoAnimationsAndAKey();
            Assert.Single(timeline.render.dicKeyItem);

            // The key belongs to the new (second) animation: the first has none, the second has it again.
            Click(0);
            Assert.Empty(timeline.render.dicKeyItem);
            Click(1);
            Assert.Single(timeline.render.dicKeyItem);

            // Renamed as the in-place editor commits it; the list rebuilt from the control, as adding a model does.
            string first = Titles()[0];
            list.Nodes[1].SetValue(list.Columns[0], "Lift");
            main.Form.InitAnimation();
            Assert.Equal(new[] { first, "Lift" }, Titles());

            Click(1);
            Assert.Single(timeline.render.dicKeyItem);
            ClickTimeline("tsSelectAllKey");
            ClickTimeline("tsDeleteKey");
            Assert.Empty(timeline.render.dicKeyItem);

            Click(0);
            MainWindow.Field<ToolStripItem>(MainWindow.Field<AnimationListControl>(main.Form, "animationCtrl"), "tmDeleteAnimation").PerformClick();
            main.Form.InitAnimation();
            Assert.Equal(new[] { "Lift" }, Titles());
            Click(0);
            Assert.Empty(timeline.render.dicKeyItem);
        }

        [Fact]
        public void AnimationFile_SavedAndOpenedAfterClosingListsTheAnimationsWithTheirKeys()
        {
            string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".ani");
            AddTwoAnimationsAndAKey();
            string[] titles = Titles();

            main.FileNames.Enqueue(file);
            MainWindow.Field<BarItem>(main.Form, "barSaveAnimation").PerformClick();
            Assert.Equal("[" + file + "]", main.LastMessage);
            // The animation ribbon shows only with a document, so the model is opened again first.
            main.Form.CloseDocument(false);
            Assert.True(main.Form.OpenFile3D(model));
            Assert.Empty(Titles());

            main.FileNames.Enqueue(file);
            MainWindow.Field<BarItem>(main.Form, "barOpenAnimation").PerformClick();
            File.Delete(file);
            Assert.Equal(titles, Titles());
            Click(0);
            Assert.Empty(timeline.render.dicKeyItem);
            Click(1);
            Assert.Single(timeline.render.dicKeyItem);
        }

        [Fact]
        public void MovedKeysAndNamedMarkers_StayWithTheirAnimationWhenItIsSelectedAgainAndDeletedMarkersDoNot()
        {
            AddTwoAnimationsAndAKey();
            RectangleF key = timeline.render.dicKeyItem.Values.Single().rect;
            int top = MainWindow.Field<ToolStrip>(timeline, "tsMenu").Height;
            float drop = key.X + key.Width * 10.5f;

            // A click on the marker band makes a marker with a name box; pressing on the key
            // commits the typed name, and releasing ten columns later moves the key there.
            Mouse("TimelineControl_MouseDown", drop, top + 5);
            Mouse("TimelineControl_MouseUp", drop, top + 5);
            timeline.txtMarker.Text = "Weld";
            Mouse("TimelineControl_MouseDown", key.X + key.Width / 2, top + key.Y + key.Height / 2);
            Mouse("TimelineControl_MouseUp", drop, top + key.Y + key.Height / 2);
            int column = timeline.render.GetIndex((int)drop);

            Click(0);
            Assert.Empty(timeline.render.dicMarker);
            Click(1);
            Assert.Equal(new[] { column }, timeline.render.dicKeyItem.Keys);
            Assert.Equal("Weld", timeline.render.dicMarker.Values.Single().Title);

            ClickTimeline("tsDeleteMarker");
            Click(0);
            Click(1);
            Assert.Empty(timeline.render.dicMarker);
        }

        [Fact]
        public void Marker_DroppedOnAnotherMarkersColumnLeavesBothMarkers()
        {
            AddTwoAnimationsAndAKey();
            MainWindow.Pump(() => false, 300);
            RectangleF key = timeline.render.dicKeyItem.Values.Single().rect;
            int top = MainWindow.Field<ToolStrip>(timeline, "tsMenu").Height;
            float second = key.X + key.Width * 10.5f;

            // Two clicks on the marker band make two markers, the later one left of the first so
            // that the click misses the first one's label; it is then dragged by its glyph and
            // dropped on the first one's column.
            foreach (float x in new[] { second, key.X + key.Width * 5.5f })
            {
                Mouse("TimelineControl_MouseDown", x, top + 5);
                Mouse("TimelineControl_MouseUp", x, top + 5);
            }
            int[] columns = timeline.render.dicMarker.Keys.OrderBy(k => k).ToArray();
            MainWindow.Pump(() => false, 300);
            RectangleF glyph = timeline.render.dicMarker[columns[0]].rectTriangle;
            Mouse("TimelineControl_MouseDown", glyph.X + glyph.Width / 2, top + glyph.Y + glyph.Height / 2);
            Mouse("TimelineControl_MouseUp", second, top + glyph.Y + glyph.Height / 2);

            Assert.Equal(2, columns.Length);
            Assert.Equal(columns, timeline.render.dicMarker.Keys.OrderBy(k => k));
        }

        [Fact]
        public void KeyInADrawnBox_StaysInTheAnimationWhenItIsPressedAndReleasedWithoutMoving()
        {
            AddTwoAnimationsAndAKey();
            MainWindow.Pump(() => false, 300);
            RectangleF key = timeline.render.dicKeyItem.Values.Single().rect;
            int top = MainWindow.Field<ToolStrip>(timeline, "tsMenu").Height;

            // A drag along the key's row from two columns after it to its left edge draws a box
            // around it; a press and release on the key then applies a box move that ends where
            // it started.
            float y = top + key.Y + key.Height / 2;
            Mouse("TimelineControl_MouseDown", key.Right + key.Width * 2, y);
            Mouse("TimelineControl_MouseMove", key.X, y);
            Mouse("TimelineControl_MouseUp", key.X, y);
            Mouse("TimelineControl_MouseDown", key.X + key.Width / 2, y);
            Mouse("TimelineControl_MouseUp", key.X + key.Width / 2, y);
            int column = timeline.render.dicKeyItem.Keys.Single();

            Click(0);
            Click(1);
            Assert.Equal(new[] { column }, timeline.render.dicKeyItem.Keys);
        }

        [Fact]
        public void CameraKey_RightClickedAfterAnEmptyBoxIsDeletedByDeleteKey()
        {
            AddTwoAnimationsAndAKey();
            ClickTimeline("tsCamera");
            MainWindow.Pump(() => false, 300);
            RectangleF camera = timeline.render.dicCameraItem.Values.Single().rect;
            int top = MainWindow.Field<ToolStrip>(timeline, "tsMenu").Height;
            float y = top + camera.Y + camera.Height / 2;

            // A right-click two columns after the key leaves an empty box there; one on the camera
            // key then boxes the key's own column and row.
            foreach (float x in new[] { camera.Right + camera.Width * 2, camera.X + camera.Width / 2 })
            {
                Cursor.Position = timeline.PointToScreen(new Point((int)x, (int)y));
                MainWindow.Pump(() => false, 300);
                typeof(TimelineControl).GetMethod("cmTimeline_Opening", BindingFlags.Instance | BindingFlags.NonPublic)
                    .Invoke(timeline, new object[] { timeline, new System.ComponentModel.CancelEventArgs() });
            }
            ClickTimeline("tsDeleteKey");
            Assert.Empty(timeline.render.dicCameraItem);
        }
    }
}
