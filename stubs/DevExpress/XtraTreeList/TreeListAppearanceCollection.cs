// Stand-in for DevExpress TreeListAppearanceCollection (not served here): plain appearances the program sets.
using DevExpress.Utils;

namespace DevExpress.XtraTreeList
{
	public class TreeListAppearanceCollection
	{
		public AppearanceObject HideSelectionRow { get; } = new AppearanceObject();
		public AppearanceObject FocusedCell { get; } = new AppearanceObject();
	}
}
