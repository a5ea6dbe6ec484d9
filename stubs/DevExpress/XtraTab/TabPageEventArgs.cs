// Stand-in for DevExpress TabPageEventArgs (not served here): the page of a tab event.
using System;

namespace DevExpress.XtraTab
{
	public delegate void TabPageEventHandler(object sender, TabPageEventArgs e);

	public class TabPageEventArgs : EventArgs
	{
		public TabPageEventArgs(XtraTabPage page) { Page = page; }
		public XtraTabPage Page { get; }
	}
}
