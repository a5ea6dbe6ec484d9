// Stand-in for DevExpress BaseRow (not served here): a row of a property grid, named by the property it shows.
namespace DevExpress.XtraVerticalGrid.Rows
{
	public class BaseRow
	{
		public RowProperties Properties { get; } = new RowProperties();
	}
}
