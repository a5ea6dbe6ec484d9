// Stand-in for DevExpress MdiTabPageEventArgs (not served here): the page of a tabbed MDI event.
using System;

namespace DevExpress.XtraTabbedMdi
{
	public delegate void MdiTabPageEventHandler(object sender, MdiTabPageEventArgs e);

	public class MdiTabPageEventArgs : EventArgs
	{
		public MdiTabPageEventArgs(XtraMdiTabPage page) { Page = page; }
		public XtraMdiTabPage Page { get; }
	}
}
