// Stand-in for DevExpress DockingOptions (not served here): plain options of a dock manager.
namespace DevExpress.XtraBars.Docking
{
    public class DockingOptions
    {
        public bool ShowCloseButton { get; set; } = true;
        public bool ShowMaximizeButton { get; set; } = true;
    }
}
