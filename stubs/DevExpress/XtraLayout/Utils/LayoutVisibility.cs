// Stand-in for DevExpress LayoutVisibility (not served here).
namespace DevExpress.XtraLayout.Utils
{
	public enum LayoutVisibility { Always, Never, OnlyInCustomization, OnlyInRuntime }
}
