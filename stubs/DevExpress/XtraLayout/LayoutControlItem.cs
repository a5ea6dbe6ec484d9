// Stand-in for DevExpress LayoutControlItem (not served here): only what the program uses; a layout item that shows a control with its caption.
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraLayout
{
	public class LayoutControlItem : BaseLayoutItem
	{
		Control control;
		bool enabled = true;

		public bool FillControlToClientArea { get; set; } = true;
		public TextAlignModeItem TextAlignMode { get; set; }
		public Locations TextLocation { get; set; }
		public int TextToControlDistance { get; set; } = 5;
		public ContentAlignment ControlAlignment { get; set; }

		// A disabled item disables its control.
		public bool Enabled
		{
			get { return enabled; }
			set { enabled = value; if (control != null) control.Enabled = value; }
		}

		public Control Control
		{
			get { return control; }
			set
			{
				control = value;
				if (control != null && !enabled) control.Enabled = false;
				LayoutControl owner = Owner;
				if (owner != null && control != null && control.Parent != owner) owner.Controls.Add(control);
				Changed();
			}
		}
	}
}
