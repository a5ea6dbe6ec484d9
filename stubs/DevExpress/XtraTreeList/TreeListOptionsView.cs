// Stand-in for DevExpress TreeListOptionsView (not served here): the options the tree reads.
namespace DevExpress.XtraTreeList
{
	public class TreeListOptionsView
	{
		public bool ShowCheckBoxes { get; set; }
		public bool ShowIndicator { get; set; } = true;
		public bool ShowColumns { get; set; } = true;
		public bool ShowVertLines { get; set; } = true;
		public bool ShowRoot { get; set; } = true;
	}
}
