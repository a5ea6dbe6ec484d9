// Stand-in for DevExpress TreeListOptionsDragAndDrop (not served here): the options the tree reads.
namespace DevExpress.XtraTreeList
{
	public class TreeListOptionsDragAndDrop
	{
		public DragNodesMode DragNodesMode { get; set; }
		public DropNodesMode DropNodesMode { get; set; }
	}
}
