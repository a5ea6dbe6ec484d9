/*
 * Message box kinds, numbered 0 to 3 in declared order.
 */
namespace PeldaNo
{
    public enum MESSAGEBOX_TYPES : int
    {
        CLASHTEST_COMPLETED,
        CLASHTEST_EXPORTED,
        FILE_OPEN,
        FILE_ADD
    }
}
