// Stand-in for DevExpress PopupControl (not served here): base of the popup menus, shown as a ContextMenuStrip.
using System.ComponentModel;
using System.Drawing;

namespace DevExpress.XtraBars
{
    public abstract class PopupControl : Component
    {
        public abstract void ShowPopup(Point point);
    }
}
