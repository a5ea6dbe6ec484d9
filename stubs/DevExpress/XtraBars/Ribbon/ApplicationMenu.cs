// Stand-in for DevExpress ApplicationMenu (not served here): the menu of the ribbon's application button, a PopupMenu.
using System.ComponentModel;

namespace DevExpress.XtraBars.Ribbon
{
    public class ApplicationMenu : PopupMenu
    {
        public ApplicationMenu() { }
        public ApplicationMenu(IContainer container) : base(container) { }

        public int RightPaneWidth { get; set; }
        public bool ShowRightPane { get; set; }
    }
}
