// Stand-in for DevExpress WaitForm (not served here): a wait form, a SplashFormBase (Form) that shows a caption and a description.
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraSplashScreen;

namespace DevExpress.XtraWaitForm
{
    /// <summary>
    /// Paints a bordered box itself, with the caption in bold above the description. Each setter
    /// repaints it at once.
    /// </summary>
    public class WaitForm : SplashFormBase
    {
        string caption = "Please Wait", description = "Loading ...";

        public WaitForm()
        {
            ClientSize = new Size(246, 73);
            BackColor = SystemColors.Window;
            DoubleBuffered = true;
        }

        public virtual void SetCaption(string caption) { this.caption = caption; Invalidate(); }
        public virtual void SetDescription(string description) { this.description = description; Invalidate(); }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            ControlPaint.DrawBorder(e.Graphics, ClientRectangle, SystemColors.ControlDark, ButtonBorderStyle.Solid);
            using (var bold = new Font(Font, FontStyle.Bold))
            {
                TextRenderer.DrawText(e.Graphics, caption, bold, new Rectangle(12, 12, Width - 24, 22), ForeColor, TextFormatFlags.Left | TextFormatFlags.EndEllipsis);
                TextRenderer.DrawText(e.Graphics, description, Font, new Rectangle(12, 38, Width - 24, 22), ForeColor, TextFormatFlags.Left | TextFormatFlags.EndEllipsis);
            }
        }
    }
}
