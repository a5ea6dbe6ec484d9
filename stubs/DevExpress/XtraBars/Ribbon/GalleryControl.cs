// Stand-in for DevExpress GalleryControl (not served here): a gallery of pictures in groups, on a Control holding a ListView of large icons.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraBars.Ribbon.Gallery;

namespace DevExpress.XtraBars.Ribbon
{
    public class GalleryControl : Control, ISupportInitialize
    {
        private readonly ListView list = new ListView { Dock = DockStyle.Fill, View = View.LargeIcon, MultiSelect = false };
        private int initCount;
        private bool filling;

        public GalleryControl()
        {
            Gallery = new GalleryControlGallery(this);
            Controls.Add(list);
            list.MouseClick += (s, e) => { GalleryItem item = list.HitTest(e.Location).Item?.Tag as GalleryItem; if (item != null) Gallery.RaiseItemClick(item); };
            list.ItemChecked += (s, e) => { if (!filling) ((GalleryItem)e.Item.Tag).Checked = e.Item.Checked; };
            list.MouseUp += (s, e) => OnMouseUp(e);
        }

        public GalleryControlGallery Gallery { get; }
        public int DesignGalleryGroupIndex { get; set; }
        public int DesignGalleryItemIndex { get; set; }

        public override ContextMenuStrip ContextMenuStrip { get { return base.ContextMenuStrip; } set { base.ContextMenuStrip = value; list.ContextMenuStrip = value; } }

        public RibbonHitInfo CalcHitInfo(Point point) { return new RibbonHitInfo(list.HitTest(point).Item?.Tag as GalleryItem); }

        public void BeginInit() { initCount++; }
        public void EndInit() { if (initCount > 0) initCount--; UpdateList(); }

        // Shows every group and item again, with their images at the gallery's image size.
        internal void UpdateList()
        {
            if (initCount > 0) return;
            filling = true;
            list.BeginUpdate();
            list.Items.Clear();
            list.Groups.Clear();
            ImageList old = list.LargeImageList;
            ImageList images = new ImageList { ImageSize = Gallery.ImageSize, ColorDepth = ColorDepth.Depth32Bit };
            // Only Multiple mode gets check boxes, and a click raises ItemClick without changing
            // Checked. So in the single-check modes an item's Checked state changes only when code
            // sets it, whereas the DevExpress gallery checks the clicked item in those modes.
            list.CheckBoxes = Gallery.ItemCheckMode == ItemCheckMode.Multiple;
            foreach (GalleryItemGroup g in Gallery.Groups)
            {
                ListViewGroup lg = new ListViewGroup(g.Caption);
                list.Groups.Add(lg);
                foreach (GalleryItem item in g.Items)
                {
                    ListViewItem li = new ListViewItem(item.Caption, lg) { Tag = item, Checked = item.Checked };
                    if (item.Image != null) { images.Images.Add(item.Image); li.ImageIndex = images.Images.Count - 1; }
                    list.Items.Add(li);
                }
            }
            list.LargeImageList = images;
            old?.Dispose();
            list.EndUpdate();
            filling = false;
        }
    }
}
