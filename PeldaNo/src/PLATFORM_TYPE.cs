/*
 * Process architecture kinds: UNDEFINED_PLATFORM is 0, x86 is 1 and x64 is 2.
 */
namespace PeldaNo
{
    public enum PLATFORM_TYPE : int
    {
        UNDEFINED_PLATFORM,
        x86,
        x64
    }
}
