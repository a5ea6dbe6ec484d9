/*
 * Search combination options: First is 0, followed by And, Or and Not.
 */
namespace PeldaNo
{
    public enum SearchLoginOption : ushort
    {
        First,
        And,
        Or,
        Not,
    }
}
