// Stand-in for DevExpress VGridOptionsMenu (not served here): a plain option the program sets.
namespace DevExpress.XtraVerticalGrid
{
	public class VGridOptionsMenu
	{
		public bool EnableContextMenu { get; set; }
	}
}
