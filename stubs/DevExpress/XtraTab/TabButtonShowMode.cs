// Stand-in for DevExpress TabButtonShowMode (not served here).
namespace DevExpress.XtraTab
{
	public enum TabButtonShowMode { Default, Always }
}
