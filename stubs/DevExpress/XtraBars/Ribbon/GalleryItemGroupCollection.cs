// Stand-in for DevExpress GalleryItemGroupCollection (not served here): the groups of a gallery; a change shows again in the gallery.
using System.Collections.ObjectModel;

namespace DevExpress.XtraBars.Ribbon
{
    public class GalleryItemGroupCollection : Collection<GalleryItemGroup>
    {
        private readonly GalleryControlGallery gallery;

        internal GalleryItemGroupCollection(GalleryControlGallery gallery) { this.gallery = gallery; }

        protected override void InsertItem(int index, GalleryItemGroup group) { group.Gallery = gallery; base.InsertItem(index, group); gallery.OnChanged(); }
        protected override void RemoveItem(int index) { base.RemoveItem(index); gallery.OnChanged(); }
        protected override void ClearItems() { base.ClearItems(); gallery.OnChanged(); }
    }
}
