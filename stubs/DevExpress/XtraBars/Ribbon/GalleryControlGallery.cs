// Stand-in for DevExpress GalleryControlGallery (not served here): the groups, settings and events of a gallery control.
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using DevExpress.XtraBars.Ribbon.Gallery;

namespace DevExpress.XtraBars.Ribbon
{
    public class GalleryControlGallery
    {
        private readonly GalleryControl owner;

        internal GalleryControlGallery(GalleryControl owner) { this.owner = owner; Groups = new GalleryItemGroupCollection(this); }

        public GalleryItemGroupCollection Groups { get; }
        public Size ImageSize { get; set; } = new Size(64, 64);
        public CheckDrawMode CheckDrawMode { get; set; }
        public ItemCheckMode ItemCheckMode { get; set; }
        public DevExpress.Utils.Drawing.ImageLayoutMode ItemImageLayout { get; set; }

        public event GalleryItemClickEventHandler ItemClick;

        public List<GalleryItem> GetCheckedItems() { return Groups.SelectMany(g => g.Items).Where(i => i.Checked).ToList(); }

        internal void OnChanged() { owner.UpdateList(); }
        internal void RaiseItemClick(GalleryItem item) { ItemClick?.Invoke(this, new GalleryItemClickEventArgs(this, item)); }
    }
}
