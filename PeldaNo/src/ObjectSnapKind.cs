/*
 * Snap kinds: LINE is 0 and CIRCLE is 1, matching OsnapKind's first two members.
 */
namespace PeldaNo
{
    public enum ObjectSnapKind : int
    {
        LINE,
        CIRCLE
    }
}
