// Stand-in for DevExpress VirtualTreeGetCellValueInfo (not served here): asks a virtual data source for a cell value.
using DevExpress.XtraTreeList.Columns;

namespace DevExpress.XtraTreeList
{
	public class VirtualTreeGetCellValueInfo
	{
		public VirtualTreeGetCellValueInfo(object node, TreeListColumn column) { Node = node; Column = column; }
		public object Node { get; }
		public TreeListColumn Column { get; }
		public object CellData { get; set; }
	}
}
