// Stand-in for DevExpress BackstageViewClientControl (not served here): the content of a backstage tab, a Panel.
using System.Windows.Forms;

namespace DevExpress.XtraBars.Ribbon
{
    public class BackstageViewClientControl : Panel
    {
        public BackstageViewClientControl() { Dock = DockStyle.Fill; }
    }
}
