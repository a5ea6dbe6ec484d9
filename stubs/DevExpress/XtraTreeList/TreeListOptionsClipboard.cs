// Stand-in for DevExpress TreeListOptionsClipboard (not served here): plain options the program sets.
using DevExpress.Utils;

namespace DevExpress.XtraTreeList
{
	public class TreeListOptionsClipboard
	{
		public DefaultBoolean CopyColumnHeaders { get; set; }
	}
}
