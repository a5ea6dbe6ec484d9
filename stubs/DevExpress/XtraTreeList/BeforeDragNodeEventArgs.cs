// Stand-in for DevExpress BeforeDragNodeEventArgs (not served here): a node about to be dragged; CanDrag false stops it.
using DevExpress.XtraTreeList.Nodes;

namespace DevExpress.XtraTreeList
{
	public delegate void BeforeDragNodeEventHandler(object sender, BeforeDragNodeEventArgs e);

	public class BeforeDragNodeEventArgs : NodeEventArgs
	{
		public BeforeDragNodeEventArgs(TreeListNode node) : base(node) { }
		public bool CanDrag { get; set; } = true;
	}
}
