using DevExpress.XtraWaitForm;

namespace Jalrirel.VIZZARD.Dialogs
{
    /// <summary>
    /// The wait form that SplashScreenManager shows during long work. It shows the caption and the
    /// description the manager sets (SetWaitFormCaption, SetWaitFormDescription).
    /// </summary>
    public class FrmWait : WaitForm
    {
    }
}
