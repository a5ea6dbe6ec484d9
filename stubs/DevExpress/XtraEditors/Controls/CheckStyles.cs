// Stand-in for DevExpress CheckStyles (not served here).
namespace DevExpress.XtraEditors.Controls
{
    public enum CheckStyles { Standard, Radio }
}
