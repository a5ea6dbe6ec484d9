/*
 * Save formats are valued 0 to 10 in order, and NONE comes last at 11.
 */
namespace PeldaNo
{
    public enum SaveAsFileType : ushort
    {
        VIZ,
        VizXml,
        DAV,
        DavXml,
        OBJ,
        U3D,
        STL_BINARY,
        STL_ASCII,
        VIZW,
        DVM,
        IDTF,
        NONE
    }
}
