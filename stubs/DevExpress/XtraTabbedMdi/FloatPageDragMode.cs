// Stand-in for DevExpress FloatPageDragMode (not served here).
namespace DevExpress.XtraTabbedMdi
{
	public enum FloatPageDragMode { Default, Preview }
}
