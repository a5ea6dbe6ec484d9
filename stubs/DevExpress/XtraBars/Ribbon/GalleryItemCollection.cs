// Stand-in for DevExpress GalleryItemCollection (not served here): the items of a gallery group; a change shows again in the gallery.
using System.Collections.ObjectModel;

namespace DevExpress.XtraBars.Ribbon
{
    public class GalleryItemCollection : Collection<GalleryItem>
    {
        private readonly GalleryItemGroup group;

        internal GalleryItemCollection(GalleryItemGroup group) { this.group = group; }

        protected override void InsertItem(int index, GalleryItem item) { item.GalleryGroup = group; base.InsertItem(index, item); group.Gallery?.OnChanged(); }
        protected override void RemoveItem(int index) { this[index].GalleryGroup = null; base.RemoveItem(index); group.Gallery?.OnChanged(); }
        protected override void ClearItems() { base.ClearItems(); group.Gallery?.OnChanged(); }
    }
}
