// Stand-in for DevExpress ControlContainer (not served here): the client area of a dock panel, a Panel that fills it.
using System.Windows.Forms;

namespace DevExpress.XtraBars.Docking
{
    public class ControlContainer : Panel
    {
        public ControlContainer() { Dock = DockStyle.Fill; }
    }
}
