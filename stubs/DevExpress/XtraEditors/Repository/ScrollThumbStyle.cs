// Stand-in for DevExpress ScrollThumbStyle (not served here).
namespace DevExpress.XtraEditors.Repository
{
    public enum ScrollThumbStyle { Rectangle, ArrowDownRight }
}
