/*
 * Shape cache switch: NOT_USE_SHAPE_CACHE is 0 and USE_SHAPE_CACHE is 1.
 */
namespace PeldaNo
{
    public enum UsingShapeCacheModes : int
    {
        NOT_USE_SHAPE_CACHE,
        USE_SHAPE_CACHE
    }
}
