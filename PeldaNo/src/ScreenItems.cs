/*
 * On-screen item kinds, with values 0 to 4 in declared order.
 */
namespace PeldaNo
{
    public enum ScreenItems : ushort
    {
        FRAME,
        AXIS,
        NOTE,
        MEASURE,
        VIEWTOOLBAR
    }
}
