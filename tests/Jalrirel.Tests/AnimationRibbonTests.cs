/*
 * Selects the animation ribbon page, loads the animation settings from the 3D control, then checks
 * that the axis item holds X and that its single combo box editor displays "X".
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using Xunit;

namespace Jalrirel.Tests
{
    /// <summary>
    /// The animation ribbon's show-effect settings as the window loads them from the 3D control.
    /// </summary>
    [Collection("main window")]
    public sealed class AnimationRibbonTests : OpenedModel
    {
        public AnimationRibbonTests(MainWindow main) : base(main, "<Node Name=\"HULL\"><Node Name=\"DECK-01\" Type=\"Part\"/></Node>")
        {
        }

        [Fact]
        public void EffectAxis_LoadedFromTheControlShowsItsNameInTheRibbon()
        {
            MainWindow.Field<DevExpress.XtraBars.Ribbon.RibbonControl>(main.Form, "ribbonControl").SelectedPage = MainWindow.Field<DevExpress.XtraBars.Ribbon.RibbonPage>(main.Form, "rPageAnimation");
            BarEditItem axis = MainWindow.Field<BarEditItem>(main.Form, "barAniamtionAxis");
            main.Form.InitAnimation();
            MainWindow.Pump(() => false, 300);

            // The item holds the enum value itself; the next check shows that this value reaches
            // the visible editor as its name, not as its number.
            Assert.Equal(PeldaNo.Axis.X, axis.EditValue);
            ComboBoxEdit shown = Assert.Single(MainWindow.Field<List<BaseEdit>>(axis, "editors").OfType<ComboBoxEdit>());
            Assert.Equal("X", shown.Text);
        }
    }
}
