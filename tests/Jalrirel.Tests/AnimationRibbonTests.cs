/*
 * Checks two animation ribbon behaviours against a model of HULL holding one part, DECK-01: that
 * the effect axis loaded from the 3D control shows by its name in the ribbon's combo editor, and
 * that a multi-node key add with an emptied effect time leaves the sequence list as it was and
 * still following its focused row. Both tests reach the form's private handlers and fields by
 * reflection, and Dispose removes every simulation so later tests in the shared window start with
 * none.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraTreeList;
using Jalrirel.VIZZARD;
using Jalrirel.VIZZARD.Controls;
using Xunit;

namespace Jalrirel.Tests
{
    /// <summary>
    /// The animation ribbon's show-effect settings as the window loads them from the 3D control,
    /// and the keys the 3D view's context menu adds with them.
    /// </summary>
    [Collection("main window")]
    public sealed class AnimationRibbonTests : OpenedModel
    {
        public AnimationRibbonTests(MainWindow main) : base(main, "<Node Name=\"HULL\"><Node Name=\"DECK-01\" Type=\"Part\"/></Node>")
        {
        }

        public override void Dispose()
        {
            main.Form.DeleteAllSimulation();
            base.Dispose();
        }

        /// <summary>
        /// Invokes the form's non-public handler by name with the 3D control as the sender, the way
        /// the control's own event would call it.
        /// </summary>
        private void AddKeys(string handler)
        {
            typeof(FrmMain).GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(main.Form, new object[] { main.Form.vizcore, EventArgs.Empty });
        }

        [Fact]
        public void EffectAxis_LoadedFromTheControlShowsItsNameInTheRibbon()
        {
            // The animation page is selected first so the axis item is on screen; the check below
            // reads the editor it shows.
            MainWindow.Field<DevExpress.XtraBars.Ribbon.RibbonControl>(main.Form, "ribbonControl").SelectedPage = MainWindow.Field<DevExpress.XtraBars.Ribbon.RibbonPage>(main.Form, "rPageAnimation");
            BarEditItem axis = MainWindow.Field<BarEditItem>(main.Form, "barAniamtionAxis");
            main.Form.InitAnimation();
            MainWindow.Pump(() => false, 300);

            Assert.Equal(PeldaNo.Axis.X, axis.EditValue);
            // Assert.Single both checks that exactly one combo editor shows the item and returns
            // it, so its text can be compared with the axis name.
            ComboBoxEdit shown = Assert.Single(MainWindow.Field<List<BaseEdit>>(axis, "editors").OfType<ComboBoxEdit>());
            Assert.Equal("X", shown.Text);
        }

        [Fact]
        public void MultiKeys_FailingOnAnEmptyEffectTimeLeaveTheSequenceListFollowingItsFocus()
        {
            main.Form.AddSimulation("Erection", 0, new DateTime(2026, 3, 2), new DateTime(2026, 3, 11), new DateTime(2026, 3, 2));
            // Two single-node adds, one with HULL selected and one with DECK-01, give the two
            // sequence rows counted below.
            foreach (string name in new[] { "HULL", "DECK-01" })
            {
                main.ModelTree.SelectedNode = main.ModelNode(name);
                AddKeys("vizcore_OnAddSimulation");
            }
            AnimationListControl2 list = MainWindow.Field<AnimationListControl2>(main.Form, "animationCtrl2");
            TreeList sequence = MainWindow.Field<TreeList>(list, "tlAnimationSequence");
            Assert.Equal(2, sequence.Nodes.Count);

            // An emptied effect time stops the multi-node key loop at its first key.
            BarEditItem time = MainWindow.Field<BarEditItem>(main.Form, "barAnimationEffectTimeLength2");
            // The old effect time is kept and put back after the call, so the emptied value does
            // not carry into later tests in the same window.
            object value = time.EditValue;
            time.EditValue = null;
            AddKeys("vizcore_OnAddSimulationMulti");
            time.EditValue = value;
            Assert.Equal(2, sequence.Nodes.Count);

            // A row focused afterwards is still the one the list's menu acts on.
            DevExpress.XtraTreeList.Nodes.TreeListNode other = sequence.FocusedNode == sequence.Nodes[0] ? sequence.Nodes[1] : sequence.Nodes[0];
            sequence.FocusedNode = other;
            Assert.Same(other, list.tnSelectSequence);
        }
    }
}
