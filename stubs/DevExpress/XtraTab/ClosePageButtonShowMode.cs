// Stand-in for DevExpress ClosePageButtonShowMode (not served here).
namespace DevExpress.XtraTab
{
	public enum ClosePageButtonShowMode { Default, InActiveTabPageHeader }
}
