// Stand-in for DevExpress TouchUIMode (not served here).
namespace DevExpress.LookAndFeel
{
    public enum TouchUIMode { Default, True, False }
}
