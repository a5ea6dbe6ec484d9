/*
 * Result codes: OK is 0, and the other five follow as 1 to 5.
 */
namespace PeldaNo
{
    public enum ResultMessageType : int
    {
        OK,
        EXPIRED,
        WRONG_PASSWORD,
        LICENSE_FAIL,
        LOADING_FAIL,
        ADDED_DATA,
    }
}
