// Stand-in for DevExpress LayoutControl view options (not served here): plain options the program sets.
using DevExpress.Utils;

namespace DevExpress.XtraLayout
{
	public class LayoutOptionsView
	{
		public bool DrawItemBorders { get; set; }
		public DefaultBoolean AllowExpandAnimation { get; set; }
		public bool UseDefaultDragAndDropRendering { get; set; }
	}
}
