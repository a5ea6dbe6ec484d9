// Stand-in for DevExpress PictureSizeMode (not served here).
namespace DevExpress.XtraEditors.Controls
{
    public enum PictureSizeMode { Clip, Stretch, Zoom, Squeeze }
}
