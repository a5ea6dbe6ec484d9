// Stand-in for DevExpress RowProperties (not served here): the field and caption of a property grid row.
namespace DevExpress.XtraVerticalGrid.Rows
{
	public class RowProperties
	{
		public string FieldName { get; set; }
		public string Caption { get; set; }
	}
}
