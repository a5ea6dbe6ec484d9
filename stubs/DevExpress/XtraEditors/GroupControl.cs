// Stand-in for DevExpress GroupControl (not served here): a captioned group on GroupBox.
using System.ComponentModel;

namespace DevExpress.XtraEditors
{
    public class GroupControl : System.Windows.Forms.GroupBox, ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
    }
}
