/*
 * Review drawing kinds with explicit values, from RDK_NONE 0 to RDK_CLOUD 4.
 */
namespace PeldaNo
{
    public enum REVIEW_DRAW_KIND : ushort
    {
        RDK_NONE = 0,
        RDK_LINE = 1,
        RDK_CIRCLE = 2,
        RDK_RECTANGLE = 3,
        RDK_CLOUD = 4,
    }
}
