/*
 * URI file formats: VIZ is 0 and VIZXML is 1.
 */
namespace PeldaNo
{
    public enum URI_FILE_TYPES : int
    {
        VIZ,
        VIZXML
    }
}
