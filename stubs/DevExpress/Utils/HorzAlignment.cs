// Stand-in for DevExpress HorzAlignment (not served here).
namespace DevExpress.Utils
{
    public enum HorzAlignment { Default, Near, Center, Far }
}
