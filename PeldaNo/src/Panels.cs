/*
 * Panel identifiers stored as ushort, numbered 0 to 5 in declared order.
 */
namespace PeldaNo
{
    public enum Panels : ushort 
    {
        ObjectProperty,
        Reviews,
        HiddenObject,
        UserView,
        Comment,
        ClashTest
    }
}
