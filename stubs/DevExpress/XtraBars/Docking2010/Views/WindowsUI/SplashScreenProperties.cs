// Stand-in for DevExpress WindowsUI splash screen settings (not served here): plain properties.
namespace DevExpress.XtraBars.Docking2010.Views.WindowsUI
{
    public class SplashScreenProperties
    {
        public bool ShowCaption { get; set; }
        public bool ShowImage { get; set; }
        public bool ShowLoadingDescription { get; set; }
    }
}
