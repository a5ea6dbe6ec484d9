// Stand-in for DevExpress SplashScreen (not served here): a start-up splash form, a SplashFormBase (Form).
namespace DevExpress.XtraSplashScreen
{
    public class SplashScreen : SplashFormBase
    {
    }
}
