// Stand-in for DevExpress BaseView (not served here): a document manager's view: its documents and the control (Host) that shows them.
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace DevExpress.XtraBars.Docking2010.Views
{
    public class BaseView : Component, ISupportInitialize
    {
        internal Panel Host { get; } = new Panel { Dock = DockStyle.Fill };

        public List<BaseDocument> Documents { get; } = new List<BaseDocument>();

        public event QueryControlEventHandler QueryControl;

        // The control of a document, asked for once.
        internal Control GetControl(BaseDocument document)
        {
            if (document.Control == null)
            {
                QueryControlEventArgs e = new QueryControlEventArgs(document);
                QueryControl?.Invoke(this, e);
                document.Control = e.Control;
            }
            return document.Control;
        }

        public virtual void BeginInit() { }
        public virtual void EndInit() { }
    }
}
