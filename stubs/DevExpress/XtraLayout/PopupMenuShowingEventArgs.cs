// Stand-in for DevExpress XtraLayout PopupMenuShowingEventArgs (not served here): Allow false keeps the layout's context menu closed.
using System;

namespace DevExpress.XtraLayout
{
	public delegate void PopupMenuShowingEventHandler(object sender, PopupMenuShowingEventArgs e);

	public class PopupMenuShowingEventArgs : EventArgs
	{
		public bool Allow { get; set; } = true;
	}
}
