// Stand-in for DevExpress XtraMdiTabPage (not served here): the tab page of one MDI child.
using System.Windows.Forms;

namespace DevExpress.XtraTabbedMdi
{
	public class XtraMdiTabPage
	{
		public XtraMdiTabPage(Form mdiChild) { MdiChild = mdiChild; }
		public Form MdiChild { get; }
		public string Text { get { return MdiChild.Text; } }
	}
}
