// Stand-in for DevExpress XtraMessageBox (not served here): shows a message box through MessageBox.Show.
using System.Windows.Forms;

namespace DevExpress.XtraEditors
{
    public static class XtraMessageBox
    {
        public static DialogResult Show(string text) => MessageBox.Show(text);
    }
}
