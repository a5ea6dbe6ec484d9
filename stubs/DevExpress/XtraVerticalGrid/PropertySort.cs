// Stand-in for DevExpress PropertySort (not served here).
namespace DevExpress.XtraVerticalGrid
{
	public enum PropertySort { Categorized, Alphabetical, NoSort }
}
