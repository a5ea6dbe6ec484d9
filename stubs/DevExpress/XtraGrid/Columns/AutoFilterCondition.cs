// Stand-in for DevExpress AutoFilterCondition (not served here): only the values the program uses.
namespace DevExpress.XtraGrid.Columns
{
    public enum AutoFilterCondition { Default, Contains }
}
