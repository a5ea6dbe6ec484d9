/*
 * Checks, on a model with one part, that each of four ribbon pages shows all its visible groups
 * without vertical scrolling, and that setting plastic transparency in the options panel leaves
 * the plastic colour's first three fields at 192. Both tests select the Home page again at the
 * end, so later tests in the shared "main window" collection start there. The second test also
 * puts PlasticModeAlpha back in a finally block.
 */
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using Jalrirel.VIZZARD.Controls;
using Jalrirel.VIZZARD.Interface;
using Xunit;

namespace Jalrirel.Tests
{
    /// <summary>
    /// The ribbon tabs a user goes through on the opened model.
    /// </summary>
    [Collection("main window")]
    public sealed class RibbonTabTests : OpenedModel
    {
        /// <summary>
        /// The opened model is a HULL node with one part, DECK-01.
        /// </summary>
        public RibbonTabTests(MainWindow main) : base(main, "<Node Name=\"HULL\"><Node Name=\"DECK-01\" Type=\"Part\"/></Node>")
        {
        }

        [Fact]
        public void Tabs_ShowEveryRowOfTheirGroupsWithoutScrollingDown()
        {
            RibbonControl ribbon = MainWindow.Field<RibbonControl>(main.Form, "ribbonControl");
            foreach (string page in new[] { "rPageHome", "rPageControl", "rPageMarkup", "rPageSection" })
            {
                ribbon.SelectedPage = MainWindow.Field<RibbonPage>(main.Form, page);
                MainWindow.Pump(() => false, 200);
                // The ribbon page is drawn through the first WinForms TabControl among the
                // ribbon's descendants. Its selected tab must carry the selected page's text,
                // which proves the right page is being measured.
                TabPage shown = MainWindow.Descendants(ribbon).OfType<TabControl>().First().SelectedTab;
                Assert.Equal(ribbon.SelectedPage.Text, shown.Text);
                FlowLayoutPanel groups = shown.Controls.OfType<FlowLayoutPanel>().Single();
                Assert.False(groups.VerticalScroll.Visible, page);
                // A visible horizontal scroll bar covers the bottom of the panel. For example, a
                // client height of 120 with a 17 px bar leaves 103, and every visible group must
                // end at or above that.
                int bottom = groups.ClientSize.Height - (groups.HorizontalScroll.Visible ? SystemInformation.HorizontalScrollBarHeight : 0);
                foreach (GroupBox group in groups.Controls.OfType<GroupBox>().Where(g => g.Visible))
                    Assert.True(group.Bottom <= bottom, page + " " + group.Text + " " + group.Bottom + " " + bottom);
            }
            ribbon.SelectedPage = MainWindow.Field<RibbonPage>(main.Form, "rPageHome");
        }

        [Fact]
        public void ControlTab_PlasticTransparencySetInTheOptionsKeepsThePlasticColour()
        {
            // The current alpha is kept so that the finally block can restore it, whatever the
            // assertions do.
            float alpha = main.Form.PlasticModeAlpha;
            try
            {
                ConfigurationControl panel = main.OpenOptions("rPageControl");
                MainWindow.Field<TrackBarControl>(panel, "tbcPlasticModeAlpha").EditValue = 30;
                // The colour row is split on IVIZZARD.DataSplitter, and only its first three
                // fields are compared.
                string[] row = main.Form.vizcore.GetModelPlasticModeColor().Split(IVIZZARD.DataSplitter);
                Assert.Equal(new[] { "192", "192", "192" }, row.Take(3));
            }
            finally
            {
                main.Form.PlasticModeAlpha = alpha;
                MainWindow.Field<RibbonControl>(main.Form, "ribbonControl").SelectedPage = MainWindow.Field<RibbonPage>(main.Form, "rPageHome");
            }
        }
    }
}
