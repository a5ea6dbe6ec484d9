// Stand-in for DevExpress BarAutoPopupMode (not served here): plain enum.
namespace DevExpress.XtraBars
{
    public enum BarAutoPopupMode { Default, Menu, OnlyMenus, Toggled }
}
