// Stand-in for DevExpress CameraMenuItemVisibility (not served here).
namespace DevExpress.XtraEditors.Controls
{
    public enum CameraMenuItemVisibility { Auto, Always, Never }
}
