// Stand-in for DevExpress VertAlignment (not served here).
namespace DevExpress.Utils
{
    public enum VertAlignment { Default, Top, Center, Bottom }
}
