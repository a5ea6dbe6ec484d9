/*
 * Render modes stored as ushort, with values 0 to 6 in declared order.
 */
namespace PeldaNo
{
    public enum RenderModes : ushort
    {
        WIRE,
        FLAT,
        SMOOTH,
        EDGE,
        SMOOTH_EDGE,
        HIDDEN_LINE_REMOVAL,
        DASH_LINE
    }
}
