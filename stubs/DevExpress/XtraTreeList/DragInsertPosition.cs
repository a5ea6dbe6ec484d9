// Stand-in for DevExpress DragInsertPosition (not served here).
namespace DevExpress.XtraTreeList
{
	public enum DragInsertPosition { None, AsChild, After, Before }
}
