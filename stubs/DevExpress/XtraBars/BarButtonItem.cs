// Stand-in for DevExpress BarButtonItem (not served here): a button item, shown as a Button (a drop-down one opens its popup menu).
using System.Windows.Forms;

namespace DevExpress.XtraBars
{
    public class BarButtonItem : BarBaseButtonItem
    {
        public BarButtonItem() { }
        public BarButtonItem(BarManager manager, string caption) { Manager = manager; Caption = caption; }
    }
}
