// Stand-in for DevExpress TabButtons (not served here).
namespace DevExpress.XtraTab
{
	public enum TabButtons { Default, Next }
}
