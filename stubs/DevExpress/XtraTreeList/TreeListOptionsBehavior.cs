// Stand-in for DevExpress TreeListOptionsBehavior (not served here): the options the tree reads.
namespace DevExpress.XtraTreeList
{
	public class TreeListOptionsBehavior
	{
		public bool Editable { get; set; } = true;
		public bool ShowEditorOnMouseUp { get; set; }
		public bool ImmediateEditor { get; set; } = true;
	}
}
