// Stand-in for DevExpress FloatMDIChildDraggingEventArgs (not served here): a floating MDI child being dragged.
using System;
using System.Windows.Forms;

namespace DevExpress.XtraTabbedMdi
{
	public delegate void FloatMDIChildDraggingEventHandler(object sender, FloatMDIChildDraggingEventArgs e);

	public class FloatMDIChildDraggingEventArgs : EventArgs
	{
		public FloatMDIChildDraggingEventArgs(Form childForm) { ChildForm = childForm; }
		public Form ChildForm { get; }
	}
}
