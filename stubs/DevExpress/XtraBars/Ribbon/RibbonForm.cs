// Stand-in for DevExpress RibbonForm (not served here): a form holding a ribbon and a status bar, on XtraForm (Form).
using DevExpress.XtraEditors;

namespace DevExpress.XtraBars.Ribbon
{
    public class RibbonForm : XtraForm
    {
        public RibbonControl Ribbon { get; set; }
        public RibbonStatusBar StatusBar { get; set; }
        public DevExpress.Utils.DefaultBoolean AllowFormGlass { get; set; }
    }
}
