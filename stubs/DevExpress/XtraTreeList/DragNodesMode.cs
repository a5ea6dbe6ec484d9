// Stand-in for DevExpress DragNodesMode (not served here).
namespace DevExpress.XtraTreeList
{
	public enum DragNodesMode { None, Single, Multiple }
}
