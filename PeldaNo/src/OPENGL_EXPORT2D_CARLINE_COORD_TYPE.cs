/*
 * Carline coordinate types stored as short, with values 0 to 2 in order.
 */
namespace PeldaNo
{
    public enum OPENGL_EXPORT2D_CARLINE_COORD_TYPE : short
    {
        SECCT_XYZ,
        SECCT_TLH,
        SECCT_TLBLWL
    }
}
