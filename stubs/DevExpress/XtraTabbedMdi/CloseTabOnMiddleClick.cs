// Stand-in for DevExpress CloseTabOnMiddleClick (not served here).
namespace DevExpress.XtraTabbedMdi
{
	public enum CloseTabOnMiddleClick { Never, OnMouseUp }
}
