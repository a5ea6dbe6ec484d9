// Stand-in for DevExpress DefaultBoolean (not served here).
namespace DevExpress.Utils
{
    public enum DefaultBoolean { True, False, Default }
}
