// Stand-in for DevExpress DockingStyle (not served here): plain enum.
namespace DevExpress.XtraBars.Docking
{
    public enum DockingStyle { Float, Top, Bottom, Left, Right, Fill }
}
