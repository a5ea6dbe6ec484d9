/*
 * View positions stored as short, 0 to 10 in order; SEVP_CURRENT is 9 and SEVP_NONE is 10.
 */
namespace PeldaNo
{
    public enum OPENGL_EXPORT2D_VIEW_POS : short
    {
        SEVP_TOP,
        SEVP_BOTTOM,
        SEVP_FRONT,
        SEVP_BACK,
        SEVP_LEFT,
        SEVP_RIGHT,
        SEVP_ISO,
        SEVP_ISO_0,
        SEVP_ISO_1,
        SEVP_CURRENT,
        SEVP_NONE,
    }
}
