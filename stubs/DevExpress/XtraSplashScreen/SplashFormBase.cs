// Stand-in for DevExpress SplashFormBase (not served here): a form the splash-screen manager shows, on XtraForm (Form); takes the manager's commands.
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace DevExpress.XtraSplashScreen
{
    public class SplashFormBase : XtraForm
    {
        public SplashFormBase()
        {
            FormBorderStyle = FormBorderStyle.None;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterScreen;
        }

        // Handles a command sent with SplashScreenManager.SendCommand.
        public virtual void ProcessCommand(Enum cmd, object arg) { }
    }
}
