// Stand-in for DevExpress SummaryItemType (not served here): only the values the program uses.
namespace DevExpress.Data
{
    public enum SummaryItemType { None, Count }
}
