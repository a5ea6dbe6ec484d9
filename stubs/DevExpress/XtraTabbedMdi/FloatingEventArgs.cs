// Stand-in for DevExpress FloatingEventArgs (not served here): an MDI child that floated.
using System;
using System.Windows.Forms;

namespace DevExpress.XtraTabbedMdi
{
	public delegate void FloatingEventHandler(object sender, FloatingEventArgs e);

	public class FloatingEventArgs : EventArgs
	{
		public FloatingEventArgs(Form childForm) { ChildForm = childForm; }
		public Form ChildForm { get; }
	}
}
