// Stand-in for DevExpress GalleryItemClickEventArgs (not served here): the gallery item a click was on.
using System;

namespace DevExpress.XtraBars.Ribbon
{
    public delegate void GalleryItemClickEventHandler(object sender, GalleryItemClickEventArgs e);

    public class GalleryItemClickEventArgs : EventArgs
    {
        public GalleryItemClickEventArgs(GalleryControlGallery gallery, GalleryItem item) { Gallery = gallery; Item = item; }
        public GalleryControlGallery Gallery { get; }
        public GalleryItem Item { get; }
    }
}
