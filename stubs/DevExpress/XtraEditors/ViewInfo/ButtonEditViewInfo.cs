// Stand-in for DevExpress ButtonEditViewInfo (not served here): where an editor's buttons are, to find which one is under a point.
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors.Drawing;

namespace DevExpress.XtraEditors.ViewInfo
{
    public class ButtonEditViewInfo
    {
        readonly Control editor;
        readonly List<EditorButtonObjectInfoArgs> buttons;

        public ButtonEditViewInfo(Control editor, List<EditorButtonObjectInfoArgs> buttons) { this.editor = editor; this.buttons = buttons; }

        // The mouse pointer in the editor's coordinates.
        public Point MousePosition => editor.PointToClient(Control.MousePosition);

        public EditHitInfo CalcHitInfo(Point point)
        {
            foreach (EditorButtonObjectInfoArgs button in buttons)
                if (button.Bounds.Contains(point)) return new EditHitInfo(EditHitTest.Button, button);
            return new EditHitInfo(EditHitTest.None, null);
        }
    }
}
