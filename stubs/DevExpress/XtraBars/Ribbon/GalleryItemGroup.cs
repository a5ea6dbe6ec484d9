// Stand-in for DevExpress GalleryItemGroup (not served here): a captioned group of gallery items.
namespace DevExpress.XtraBars.Ribbon
{
    public class GalleryItemGroup
    {
        public GalleryItemGroup() { Items = new GalleryItemCollection(this); }
        public string Caption { get; set; }
        public GalleryItemCollection Items { get; }
        internal GalleryControlGallery Gallery { get; set; }
    }
}
