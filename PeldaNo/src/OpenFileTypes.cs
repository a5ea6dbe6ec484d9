/*
 * Openable file formats with explicit values; UNKNOWN is 0 and DGN is 7.
 */
namespace PeldaNo
{
    public enum OpenFileTypes : ushort
    {
        UNKNOWN = 0,
        VIZ = 1,
        VIZXML = 2,

        SITF = 3,
        SAT = 4,
        JT = 5,
        REV_RVT_RVM = 6,
        DGN = 7
    }
}
