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
    public sealed class AnimationPanelTests : IDisposable
    {
        private readonly MainWindow main;
        private readonly string model = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".vizxml");
        private readonly TreeList list;
        private readonly TimelineControl timeline;

        public AnimationPanelTests(MainWindow main)
        {
            this.main = main;
            File.WriteAllText(model, "<?xml version=\"1.0\" encoding=\"UTF-8\"?><VIZXML><Model Name=\"Ship\">" +
                "<Node Name=\"HULL\"><Node Name=\"DECK-01\" Type=\"Part\"/></Node></Model></VIZXML>");
            Assert.True(main.Form.OpenFile3D(model));
            list = MainWindow.Field<TreeList>(MainWindow.Field<AnimationListControl>(main.Form, "animationCtrl"), "tlAnimation");
            timeline = MainWindow.Field<TimelineControl>(main.Form, "timelineCtrl");
        }

        public void Dispose()
        {
            MainWindow.Field<BarCheckItem>(main.Form, "btnAnimationTimeline").Checked = false;
            main.Form.PanelAnimationListControl = false;
            main.Form.CloseDocument(false);
            File.Delete(model);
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

        [Fact]
        public void NewAnimations_KeepTheirOwnKeysAndTheirNamesAndDeletionsAreKeptByTheControl()
        {
            MainWindow.Field<BarItem>(main.Form, "barAddAnimation").PerformClick();
            MainWindow.Field<BarItem>(main.Form, "barAddAnimation").PerformClick();
            MainWindow.Field<BarCheckItem>(main.Form, "btnAnimationTimeline").Checked = true;
            ClickTimeline("tsKeyItem");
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
    }
}
