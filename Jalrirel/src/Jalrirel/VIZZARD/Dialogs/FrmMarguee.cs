using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Jalrirel.VIZZARD.Dialogs
{
    /// <summary>
    /// 진행 표시 창 for work of unknown length (an export run by another process): the given
    /// message over a running marquee bar. It is shown modeless and closed by the caller.
    /// </summary>
    public class FrmMarguee : XtraForm
    {
        public FrmMarguee(string message)
        {
            Text = message;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterScreen;
            ControlBox = false;
            ShowInTaskbar = false;
            ClientSize = new Size(320, 70);

            Label lbMessage = new Label();
            lbMessage.Text = message;
            lbMessage.SetBounds(12, 10, 296, 20);

            ProgressBar progressBar = new ProgressBar();
            progressBar.Style = ProgressBarStyle.Marquee;
            progressBar.MarqueeAnimationSpeed = 30;
            progressBar.SetBounds(12, 36, 296, 20);

            Controls.Add(lbMessage);
            Controls.Add(progressBar);
        }
    }
}
