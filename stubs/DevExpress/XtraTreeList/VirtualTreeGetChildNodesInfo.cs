// Stand-in for DevExpress VirtualTreeGetChildNodesInfo (not served here): asks a virtual data source for the children of a record.
using System.Collections;

namespace DevExpress.XtraTreeList
{
	public class VirtualTreeGetChildNodesInfo
	{
		public VirtualTreeGetChildNodesInfo(object node) { Node = node; }
		public object Node { get; }
		public IList Children { get; set; }
	}
}
