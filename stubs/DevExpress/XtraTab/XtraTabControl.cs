// Stand-in for DevExpress XtraTabControl (not served here): only what the program uses, on a TabControl.
using System.ComponentModel;
using System.Windows.Forms;

namespace DevExpress.XtraTab
{
	public class XtraTabControl : TabControl, ISupportInitialize
	{
		XtraTabPage previousPage;

		public XtraTabControl() { TabPages = new XtraTabPageCollection(this); }

		public new XtraTabPageCollection TabPages { get; }
		public TabTransition Transition { get; } = new TabTransition();
		/// <summary>
		/// Unlike DevExpress, this stub only stores these and Transition. It draws no header
		/// buttons and plays no page transition.
		/// </summary>
		public TabButtonShowMode HeaderButtonsShowMode { get; set; }
		public TabButtons HeaderButtons { get; set; }

		public XtraTabPage SelectedTabPage
		{
			get { return SelectedTab as XtraTabPage; }
			set { SelectedTab = value; }
		}

		public int SelectedTabPageIndex
		{
			get { return SelectedTabPage == null ? -1 : TabPages.IndexOf(SelectedTabPage); }
			set { SelectedTabPage = value >= 0 && value < TabPages.Count ? TabPages[value] : null; }
		}

		internal TabPageCollection ShownPages { get { return base.TabPages; } }

		public new event TabPageEventHandler Selected;
		public event TabPageChangedEventHandler SelectedPageChanged;

		public void BeginInit() { }
		public void EndInit() { }

		protected override void OnSelected(TabControlEventArgs e)
		{
			base.OnSelected(e);
			Selected?.Invoke(this, new TabPageEventArgs(e.TabPage as XtraTabPage));
		}

		protected override void OnSelectedIndexChanged(System.EventArgs e)
		{
			base.OnSelectedIndexChanged(e);
			XtraTabPage page = SelectedTabPage;
			if (page == previousPage) return;
			XtraTabPage old = previousPage;
			previousPage = page;
			SelectedPageChanged?.Invoke(this, new TabPageChangedEventArgs(old, page));
		}
	}
}
