// Stand-in for DevExpress TreeListOptionsColumn (not served here): only what the program uses; plain options.
namespace DevExpress.XtraTreeList.Columns
{
	public class TreeListOptionsColumn
	{
		public bool AllowEdit { get; set; } = true;
		public bool AllowSort { get; set; } = true;
	}
}
