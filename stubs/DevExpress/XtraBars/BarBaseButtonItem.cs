// Stand-in for DevExpress BarBaseButtonItem (not served here): common part of button and check items.
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraBars
{
    public class BarBaseButtonItem : BarItem
    {
        public BarButtonStyle ButtonStyle { get; set; }
        public PopupControl DropDownControl { get; set; }
        public bool ActAsDropDown { get; set; }

        protected override Control CreateViewCore(BarItemLink link)
        {
            Control c = base.CreateViewCore(link);
            if (ButtonStyle == BarButtonStyle.DropDown)
                c.MouseUp += (s, e) => { if (DropDownControl != null && (ActAsDropDown || e.X > c.Width - 16)) DropDownControl.ShowPopup(c.PointToScreen(new Point(0, c.Height))); };
            return c;
        }

        protected internal override void OnItemClick(BarItemLink link)
        {
            if (ActAsDropDown && DropDownControl != null) return;
            base.OnItemClick(link);
        }
    }
}
