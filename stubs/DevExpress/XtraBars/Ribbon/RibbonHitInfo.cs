// Stand-in for DevExpress RibbonHitInfo (not served here): what lies under a point of a gallery.
namespace DevExpress.XtraBars.Ribbon
{
    public class RibbonHitInfo
    {
        public RibbonHitInfo(GalleryItem item) { GalleryItem = item; }
        public GalleryItem GalleryItem { get; }
    }
}
