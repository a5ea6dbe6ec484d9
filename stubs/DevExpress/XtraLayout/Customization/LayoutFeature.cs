// Stand-in for DevExpress LayoutFeature (not served here).
namespace DevExpress.XtraLayout.Customization
{
	public enum LayoutFeature { CustomizeLocalization }
}
