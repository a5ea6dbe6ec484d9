// Stand-in for DevExpress DockVisibility (not served here): plain enum.
namespace DevExpress.XtraBars.Docking
{
    public enum DockVisibility { Visible, Hidden, AutoHide }
}
