/*
 * Projection modes: PERSPECTIVE is 0 and ORTHOGRAPHIC is 1.
 */
namespace PeldaNo
{
    public enum ProjectionModes : ushort
    {
        PERSPECTIVE,
        ORTHOGRAPHIC
    }
}
