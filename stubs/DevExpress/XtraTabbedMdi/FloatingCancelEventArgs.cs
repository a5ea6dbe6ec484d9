// Stand-in for DevExpress FloatingCancelEventArgs (not served here): an MDI child about to float; Cancel keeps it tabbed.
using System.ComponentModel;
using System.Windows.Forms;

namespace DevExpress.XtraTabbedMdi
{
	public delegate void FloatingCancelEventHandler(object sender, FloatingCancelEventArgs e);

	public class FloatingCancelEventArgs : CancelEventArgs
	{
		public FloatingCancelEventArgs(Form childForm) { ChildForm = childForm; }
		public Form ChildForm { get; }
	}
}
