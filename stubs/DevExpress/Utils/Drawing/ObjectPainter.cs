// Stand-in for DevExpress ObjectPainter (not served here): draws an element's background and border on System.Drawing.
namespace DevExpress.Utils.Drawing
{
    using System.Drawing;
    using System.Windows.Forms;

    public class ObjectPainter
    {
        public virtual void DrawObject(ObjectInfoArgs e)
        {
            if (e == null || e.Graphics == null || e.Bounds.IsEmpty) return;
            e.Graphics.FillRectangle(e.State == ObjectState.Disabled ? SystemBrushes.ControlLight : SystemBrushes.Control, e.Bounds);
            ControlPaint.DrawBorder(e.Graphics, e.Bounds, SystemColors.ControlDark, ButtonBorderStyle.Solid);
        }
    }
}
