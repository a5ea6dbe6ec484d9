using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Jalrirel.VIZZARD.Dialogs
{
    /// <summary>
    /// 진행률 창 for work of known length: the caption is the title, InitProgressBar sets the
    /// range and PerformStep moves the bar one step. It is shown modeless and closed by the
    /// caller.
    /// </summary>
    public class frmProgress : XtraForm
    {
        private ProgressBar progressBar;

        public frmProgress(string title)
        {
            Text = title;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterScreen;
            ControlBox = false;
            ShowInTaskbar = false;
            ClientSize = new Size(360, 44);

            progressBar = new ProgressBar();
            progressBar.Style = ProgressBarStyle.Continuous;
            progressBar.Step = 1;
            progressBar.SetBounds(12, 12, 336, 20);
            Controls.Add(progressBar);
        }

        /// <summary>
        /// Sets the range and puts the bar back at the start. A maximum below the minimum is
        /// taken as the minimum, so an empty run shows an empty bar.
        /// </summary>
        public void InitProgressBar(int nMin, int nMax)
        {
            progressBar.Minimum = nMin;
            progressBar.Maximum = nMax < nMin ? nMin : nMax;
            progressBar.Value = nMin;
            progressBar.Step = 1;
        }

        /// <summary>
        /// One step forward; the bar stops at its maximum. The window is repainted at once,
        /// since the work runs on the UI thread.
        /// </summary>
        public void PerformStep()
        {
            progressBar.PerformStep();
            Update();
        }
    }
}
