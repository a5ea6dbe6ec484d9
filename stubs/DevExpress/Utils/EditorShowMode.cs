// Stand-in for DevExpress EditorShowMode (not served here).
namespace DevExpress.Utils
{
    public enum EditorShowMode { Default, MouseDown, Click, MouseDownFocused }
}
