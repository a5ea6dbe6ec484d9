/*
 * Plug-in docking positions valued 0 to 4, with FLOAT last at 4.
 */
namespace PeldaNo
{
    public enum PlugInPosition : int
    {
        TOP,
        LEFT,
        RIGHT,
        BOTTOM,
        FLOAT
    }
}
