// Stand-in for DevExpress PanelControl (not served here): a panel on Panel.
using System.ComponentModel;

namespace DevExpress.XtraEditors
{
    public class PanelControl : System.Windows.Forms.Panel, ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
    }
}
