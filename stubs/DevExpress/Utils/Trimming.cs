// Stand-in for DevExpress Trimming (not served here).
namespace DevExpress.Utils
{
    public enum Trimming { Default, EllipsisWord }
}
