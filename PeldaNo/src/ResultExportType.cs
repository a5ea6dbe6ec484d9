/*
 * Result export formats: CSV is 0, Html is 1 and Excel is 2.
 */
namespace PeldaNo
{
    public enum ResultExportType : int
    {
        CSV,
        Html,
        Excel,
    }
}
