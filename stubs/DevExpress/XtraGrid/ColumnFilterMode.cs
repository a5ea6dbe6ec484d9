// Stand-in for DevExpress ColumnFilterMode (not served here): only the values the program uses.
namespace DevExpress.XtraGrid
{
    public enum ColumnFilterMode { Value, DisplayText }
}
