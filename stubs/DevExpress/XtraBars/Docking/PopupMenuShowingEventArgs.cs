// Stand-in for DevExpress PopupMenuShowingEventArgs of the docking (not served here): the control and point a context menu opens for.
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraBars.Docking
{
    public delegate void PopupMenuShowingEventHandler(object sender, PopupMenuShowingEventArgs e);

    public class PopupMenuShowingEventArgs : CancelEventArgs
    {
        public PopupMenuShowingEventArgs(Control control, Point point) { Control = control; Point = point; }
        public Control Control { get; }
        public Point Point { get; }
    }
}
