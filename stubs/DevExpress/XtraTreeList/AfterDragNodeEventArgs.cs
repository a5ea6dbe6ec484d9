// Stand-in for DevExpress AfterDragNodeEventArgs (not served here): a node dropped inside a TreeList.
using DevExpress.XtraTreeList.Nodes;

namespace DevExpress.XtraTreeList
{
	public delegate void AfterDragNodeEventHandler(object sender, AfterDragNodeEventArgs e);

	public class AfterDragNodeEventArgs : NodeEventArgs
	{
		public AfterDragNodeEventArgs(TreeListNode node) : base(node) { }
	}
}
