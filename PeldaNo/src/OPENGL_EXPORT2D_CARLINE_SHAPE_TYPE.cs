/*
 * Carline shape types stored as short: SECST_ROUND is 0 and SECST_TEXT is 1.
 */
namespace PeldaNo
{
    public enum OPENGL_EXPORT2D_CARLINE_SHAPE_TYPE : short
    {
        SECST_ROUND,
        SECST_TEXT
    }
}
