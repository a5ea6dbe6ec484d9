// Stand-in for DevExpress TreeListOptionsNavigation (not served here): plain options the program sets.
namespace DevExpress.XtraTreeList
{
	public class TreeListOptionsNavigation
	{
		public bool MoveOnEdit { get; set; } = true;
	}
}
