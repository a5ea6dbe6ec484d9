// Stand-in for DevExpress LayoutControl focus options (not served here): plain options the program sets.
namespace DevExpress.XtraLayout
{
	public class LayoutOptionsFocus
	{
		public bool EnableAutoTabOrder { get; set; } = true;
	}
}
