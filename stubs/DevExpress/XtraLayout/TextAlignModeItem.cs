// Stand-in for DevExpress TextAlignModeItem (not served here).
namespace DevExpress.XtraLayout
{
	public enum TextAlignModeItem { UseParentOptions, AutoSize, CustomSize }
}
