// Stand-in for DevExpress ImageLayoutMode (not served here).
namespace DevExpress.Utils.Drawing
{
    public enum ImageLayoutMode { Default, ZoomInside }
}
