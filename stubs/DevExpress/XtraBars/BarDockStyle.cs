// Stand-in for DevExpress BarDockStyle (not served here): plain enum.
namespace DevExpress.XtraBars
{
    public enum BarDockStyle { None, Left, Top, Right, Bottom, Standalone }
}
