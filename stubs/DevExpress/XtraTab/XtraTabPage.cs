// Stand-in for DevExpress XtraTabPage (not served here): only what the program uses, on a TabPage; a hidden page leaves the tab strip.
using System.Windows.Forms;

namespace DevExpress.XtraTab
{
	public class XtraTabPage : TabPage
	{
		bool pageVisible = true;

		internal XtraTabControl Owner { get; set; }

		public bool PageEnabled { get { return Enabled; } set { Enabled = value; } }

		public bool PageVisible
		{
			get { return pageVisible; }
			set
			{
				if (pageVisible == value) return;
				pageVisible = value;
				if (Owner != null) Owner.TabPages.Show(this);
			}
		}
	}
}
