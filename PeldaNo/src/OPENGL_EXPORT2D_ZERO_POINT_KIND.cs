/*
 * Zero point kinds stored as short; SEZPK_CROSSLINE, value 0, is the only member.
 */
namespace PeldaNo
{
    public enum OPENGL_EXPORT2D_ZERO_POINT_KIND : short
    {
        SEZPK_CROSSLINE,
    }
}
