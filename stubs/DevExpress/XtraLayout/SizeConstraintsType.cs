// Stand-in for DevExpress SizeConstraintsType (not served here).
namespace DevExpress.XtraLayout
{
	public enum SizeConstraintsType { Default, SupportHorzAlignment, Custom }
}
