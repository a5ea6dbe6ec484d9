/*
 * Checks that sections made with ribbon buttons appear both in the 3D control's multi-section list
 * and in the section panel's tree, whose nodes carry a SectionVO in Tag. One test adds a plane,
 * arranges it on Y and deletes it from the ribbon. The other adds a box and a plane, deletes the
 * plane from the panel's menu, and expects the box to be listed again with its six planes.
 */
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using Jalrirel.VIZZARD.Controls;
using Jalrirel.VIZZARD.Interface;
using PeldaNo;
using Xunit;

namespace Jalrirel.Tests
{
    /// <summary>
    /// The section job on the opened model: planes and boxes made from the ribbon are held by the
    /// 3D control and listed in the section panel, and its deletes remove them from both.
    /// </summary>
    [Collection("main window")]
    public sealed class SectionTests : OpenedModel
    {
        private readonly TreeList tree;

        public SectionTests(MainWindow main) : base(main, "<Node Name=\"HULL\"><Node Name=\"DECK-01\" Type=\"Part\"/></Node>")
        {
            // The tree is looked up once per test instance, because xUnit creates a new instance
            // for each test.
            tree = MainWindow.Field<TreeList>(MainWindow.Field<SectionControl>(main.Form, "sectionCtrl"), "treeListView");
        }

        private void Click(string button)
        {
            MainWindow.Field<BarItem>(main.Form, button).PerformClick();
        }

        [Fact]
        public void Plane_MadeFromTheRibbonAndTurnedOnYIsListedAndTheRibbonDeleteRemovesIt()
        {
            Click("btnSectionAddBase");
            Click("btnSectionArrangeY");
            TreeListNode node = Assert.Single(tree.Nodes.Cast<TreeListNode>());
            SectionVO plane = (SectionVO)node.Tag;
            Assert.Equal(1, IVIZZARD.GetMultiSectionListCount(main.Form.vizcore));
            // The panel's plane and the control's first list entry must share the same ID, and the
            // plane's Title is the first column of the control's data for it.
            Assert.Equal(plane.ID, IVIZZARD.GetMultiSectionListID(main.Form.vizcore, 0));
            Assert.Equal(plane.Title, IVIZZARD.GetColumnData(IVIZZARD.GetMultiSectionListPlane(main.Form.vizcore, plane.ID, -1))[0]);
            // The label gives the title, then the axis chosen with btnSectionArrangeY, then
            // further text that is not checked.
            Assert.StartsWith(plane.Title + " (Y) ", node.GetDisplayText(0));

            Click("btnSectionDeleteSection");
            Assert.Empty(tree.Nodes);
            Assert.Equal(0, IVIZZARD.GetMultiSectionListCount(main.Form.vizcore));
        }

        [Fact]
        public void DeletingAPlaneFromThePanelRelistsTheBoxLeftInTheControlWithItsSixPlanes()
        {
            Click("btnSectionAddBox");
            Click("btnSectionAddBase");
            // Two root nodes are listed, the box and the plane.
            Assert.Equal(2, tree.Nodes.Count);

            // The new plane is the panel's selection; its context menu's delete removes it.
            MainWindow.Field<ToolStripMenuItem>(MainWindow.Field<SectionControl>(main.Form, "sectionCtrl"), "cmDelete").PerformClick();
            TreeListNode box = Assert.Single(tree.Nodes.Cast<TreeListNode>());
            Assert.Equal(SectionTypes.SECTION_BOX, ((SectionVO)box.Tag).SectionType);
            // The box's label is the third column of the control's box info.
            Assert.Equal(IVIZZARD.GetColumnData(IVIZZARD.GetMultiSectionBoxInfo(main.Form.vizcore, ((SectionVO)box.Tag).ID))[2], box.GetDisplayText(0));
            Assert.Equal(6, box.Nodes.Count);
            // The control still counts a single section, so the six child nodes are the box's
            // planes and not separate sections.
            Assert.Equal(1, IVIZZARD.GetMultiSectionListCount(main.Form.vizcore));
        }
    }
}
