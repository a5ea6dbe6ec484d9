// Stand-in for DevExpress TextExportMode (not served here): export cell values or their displayed text.
namespace DevExpress.XtraPrinting
{
    public enum TextExportMode { Value, Text }
}
