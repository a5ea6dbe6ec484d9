/*
 * Section kinds stored as int, with values 0 to 3 in declared order.
 */
namespace PeldaNo
{
    public enum SectionTypes : int
    {
        SECTION,
        SECTION_BOX,
        SECTION_INBOX,
        SECTION_INBOX6
    }
}
