// Stand-in for DevExpress FormatType (not served here).
namespace DevExpress.Utils
{
    public enum FormatType { None, Numeric, DateTime, Custom }
}
