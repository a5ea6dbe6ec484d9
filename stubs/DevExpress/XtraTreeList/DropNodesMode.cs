// Stand-in for DevExpress DropNodesMode (not served here).
namespace DevExpress.XtraTreeList
{
	public enum DropNodesMode { Default, None, Standard, Advanced }
}
