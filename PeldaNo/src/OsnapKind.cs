/*
 * Snap target kinds valued 0 to 4 in order, with NONE last at 4.
 */
namespace PeldaNo
{
    public enum OsnapKind : int
    {
        LINE,
        CIRCLE,
        POINT,
        SURFACE,
        NONE,
    }
}
