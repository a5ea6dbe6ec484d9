// Stand-in for DevExpress EmptySpaceItem (not served here): a layout item that only holds space.
namespace DevExpress.XtraLayout
{
	public class EmptySpaceItem : LayoutControlItem
	{
		public EmptySpaceItem() { TextVisible = false; }
	}
}
