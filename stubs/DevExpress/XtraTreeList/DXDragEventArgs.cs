// Stand-in for DevExpress DXDragEventArgs (not served here): the dragged node, the node under the cursor and where the drop would put it.
using DevExpress.XtraTreeList.Nodes;

namespace DevExpress.XtraTreeList
{
	public class DXDragEventArgs
	{
		public DXDragEventArgs(TreeListNode node, TreeListNode targetNode, DragInsertPosition position)
		{
			Node = node;
			TargetNode = targetNode;
			DragInsertPosition = position;
		}

		public TreeListNode Node { get; }
		public TreeListNode TargetNode { get; }
		public DragInsertPosition DragInsertPosition { get; }
	}
}
