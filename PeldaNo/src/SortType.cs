/*
 * Sort directions; default(SortType) is descending, value 0, and ascending is 1.
 */
namespace PeldaNo
{
    public enum SortType : ushort
    {
        descending,
        ascending
    }
}
