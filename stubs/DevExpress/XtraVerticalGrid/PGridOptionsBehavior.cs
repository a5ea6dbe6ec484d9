// Stand-in for DevExpress PGridOptionsBehavior (not served here): the row order option the grid reads.
namespace DevExpress.XtraVerticalGrid
{
	public class PGridOptionsBehavior
	{
		public PropertySort PropertySort { get; set; }
	}
}
