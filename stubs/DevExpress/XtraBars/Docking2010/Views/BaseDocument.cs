// Stand-in for DevExpress BaseDocument (not served here): a document of a view; its control is asked for with QueryControl.
using System.ComponentModel;
using System.Windows.Forms;

namespace DevExpress.XtraBars.Docking2010.Views
{
    public class BaseDocument : Component, ISupportInitialize
    {
        public string Caption { get; set; }
        public string ControlName { get; set; }
        public object Tag { get; set; }
        public Control Control { get; internal set; }

        public void BeginInit() { }
        public void EndInit() { }
    }
}
