// Stand-in for DevExpress QueryControlEventArgs (not served here): asks for the control a document shows.
using System.Windows.Forms;

namespace DevExpress.XtraBars.Docking2010.Views
{
    public delegate void QueryControlEventHandler(object sender, QueryControlEventArgs e);

    public class QueryControlEventArgs : DocumentEventArgs
    {
        public QueryControlEventArgs(BaseDocument document) : base(document) { }
        public Control Control { get; set; }
    }
}
