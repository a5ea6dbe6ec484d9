// Stand-in for DevExpress TreeListOptionsSelection (not served here): the options the tree reads.
namespace DevExpress.XtraTreeList
{
	public class TreeListOptionsSelection
	{
		public bool MultiSelect { get; set; }
		public bool EnableAppearanceFocusedCell { get; set; } = true;
	}
}
