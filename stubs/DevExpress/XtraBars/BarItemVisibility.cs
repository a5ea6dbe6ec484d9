// Stand-in for DevExpress BarItemVisibility (not served here): plain enum.
namespace DevExpress.XtraBars
{
    public enum BarItemVisibility { Always, Never, OnlyInCustomizing, OnlyInRuntime }
}
