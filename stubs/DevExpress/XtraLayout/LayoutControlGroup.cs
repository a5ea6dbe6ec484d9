// Stand-in for DevExpress LayoutControlGroup (not served here): a group of layout items.
namespace DevExpress.XtraLayout
{
	public class LayoutControlGroup : LayoutGroup
	{
	}
}
