// Stand-in for DevExpress BarItemLinkAlignment (not served here): plain enum.
namespace DevExpress.XtraBars
{
    public enum BarItemLinkAlignment { Default, Left, Right }
}
