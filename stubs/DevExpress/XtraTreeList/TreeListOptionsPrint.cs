// Stand-in for DevExpress TreeListOptionsPrint (not served here): plain options the program sets.
namespace DevExpress.XtraTreeList
{
	public class TreeListOptionsPrint
	{
		public bool PrintPageHeader { get; set; } = true;
	}
}
