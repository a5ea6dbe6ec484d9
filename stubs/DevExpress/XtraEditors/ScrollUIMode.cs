// Stand-in for DevExpress ScrollUIMode (not served here).
namespace DevExpress.XtraEditors
{
    public enum ScrollUIMode { Default, Touch }
}
