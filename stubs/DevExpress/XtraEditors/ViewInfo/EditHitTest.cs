// Stand-in for DevExpress EditHitTest (not served here).
namespace DevExpress.XtraEditors.ViewInfo
{
    public enum EditHitTest { None, Button }
}
