/*
 * Zoom actions stored as ushort: ZOOM_IN is 0, ZOOM_OUT is 1 and ZOOM_IN_BOX is 2.
 */
namespace PeldaNo
{
    public enum ZoomModes : ushort
    {
        ZOOM_IN,
        ZOOM_OUT,
        ZOOM_IN_BOX
    }
}
