// Stand-in for DevExpress BarItemEventFireMode (not served here): plain enum.
namespace DevExpress.XtraBars
{
    public enum BarItemEventFireMode { Default, Immediate, Postponed }
}
