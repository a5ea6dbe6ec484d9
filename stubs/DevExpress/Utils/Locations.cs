// Stand-in for DevExpress Locations (not served here).
namespace DevExpress.Utils
{
    public enum Locations { Default, Left }
}
