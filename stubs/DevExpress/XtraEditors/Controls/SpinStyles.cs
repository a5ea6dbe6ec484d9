// Stand-in for DevExpress SpinStyles (not served here).
namespace DevExpress.XtraEditors.Controls
{
    public enum SpinStyles { Vertical, Horizontal }
}
