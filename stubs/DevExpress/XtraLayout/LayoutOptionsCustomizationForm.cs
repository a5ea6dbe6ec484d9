// Stand-in for DevExpress LayoutControl customization-form options (not served here): plain options the program sets.
using System.Drawing;

namespace DevExpress.XtraLayout
{
	public class LayoutOptionsCustomizationForm
	{
		public Rectangle DesignTimeCustomizationFormPositionAndSize { get; set; }
	}
}
