// Stand-in for DevExpress XtraUserControl (not served here): only what the program uses, on UserControl.
namespace DevExpress.XtraEditors
{
    using System.Windows.Forms;

    public class XtraUserControl : UserControl
    {
    }
}
