// Stand-in for DevExpress SplashFormStartPosition (not served here).
namespace DevExpress.XtraSplashScreen
{
    public enum SplashFormStartPosition { Default, Manual }
}
