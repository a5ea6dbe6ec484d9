// Stand-in for DevExpress VGridRows (not served here): the rows of a property grid; clearing them empties the grid.
namespace DevExpress.XtraVerticalGrid.Rows
{
	public class VGridRows
	{
		readonly PropertyGridControl grid;

		public VGridRows(PropertyGridControl grid) { this.grid = grid; }

		public void Clear() { grid.SelectedObject = null; }
	}
}
