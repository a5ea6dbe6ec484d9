// Stand-in for DevExpress tab transition settings (not served here): a plain option the program sets.
using DevExpress.Utils;

namespace DevExpress.XtraTab
{
	public class TabTransition
	{
		public DefaultBoolean AllowTransition { get; set; }
	}
}
