// Stand-in for DevExpress BarButtonStyle (not served here): plain enum.
namespace DevExpress.XtraBars
{
    public enum BarButtonStyle { Default, Check, DropDown, CheckDropDown }
}
