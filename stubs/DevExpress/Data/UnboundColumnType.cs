// Stand-in for DevExpress UnboundColumnType (not served here): only the values the program uses; Bound is a column read from its field.
namespace DevExpress.Data
{
    public enum UnboundColumnType { Bound, Integer, Decimal, DateTime, String, Boolean }
}
