// Stand-in for DevExpress BarItem (not served here): only what the program uses, on Component; shown as Windows Forms controls and menu items.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraBars
{
    public class BarItem : Component
    {
        private string caption = "";
        private bool enabled = true;
        private BarItemVisibility visibility = BarItemVisibility.Always;
        private readonly List<object> views = new List<object>();

        public string Caption { get { return caption; } set { caption = value ?? ""; UpdateViews(); } }
        public bool Enabled { get { return enabled; } set { enabled = value; UpdateViews(); } }
        public BarItemVisibility Visibility { get { return visibility; } set { visibility = value; UpdateViews(); } }
        public int Id { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
        public string Hint { get; set; }
        public object Tag { get; set; }
        public BarManager Manager { get; set; }
        public BarItemImageOptions ImageOptions { get; } = new BarItemImageOptions();
        public Image Glyph { get { return ImageOptions.Image; } set { ImageOptions.Image = value; } }
        public Image LargeGlyph { get { return ImageOptions.LargeImage; } set { ImageOptions.LargeImage = value; } }
        public int ImageIndex { get { return ImageOptions.ImageIndex; } set { ImageOptions.ImageIndex = value; } }
        public int LargeImageIndex { get { return ImageOptions.LargeImageIndex; } set { ImageOptions.LargeImageIndex = value; } }
        public DevExpress.XtraBars.Ribbon.RibbonItemStyles RibbonStyle { get; set; }
        /// <summary>
        /// The shortcut is only stored by this stub, so pressing it does nothing, while in
        /// DevExpress it raises ItemClick.
        /// </summary>
        public BarShortcut ItemShortcut { get; set; }
        public string ShortcutKeyDisplayString { get; set; }
        public BarItemPaintStyle PaintStyle { get; set; }
        public System.Guid CategoryGuid { get; set; }
        public int Width { get; set; }
        public int LargeWidth { get; set; }
        public BarItemLinkAlignment Alignment { get; set; }
        public BarItemAppearances ItemAppearance { get; } = new BarItemAppearances();

        public event ItemClickEventHandler ItemClick;

        public void PerformClick() { OnItemClick(null); }

        protected internal virtual void OnItemClick(BarItemLink link)
        {
            if (!enabled) return;
            ItemClickEventArgs e = new ItemClickEventArgs(this, link);
            ItemClick?.Invoke(this, e);
            Manager?.RaiseItemClick(e);
        }

        protected internal virtual BarItemLink CreateLink() { return new BarItemLink(this); }

        // The control that stands for this item in a ribbon group, status bar or bar.
        internal Control CreateView(BarItemLink link)
        {
            Control c = CreateViewCore(link);
            c.Tag = link;
            c.Margin = new Padding(1);
            views.Add(c);
            c.Disposed += (s, e) => views.Remove(c);
            UpdateView(c);
            return c;
        }

        protected virtual Control CreateViewCore(BarItemLink link)
        {
            Button b = new Button { AutoSize = true, FlatStyle = FlatStyle.Flat, Image = ImageOptions.Image };
            b.FlatAppearance.BorderSize = 0;
            b.Click += (s, e) => OnItemClick(link);
            return b;
        }

        // The entry that stands for this item in a drop-down menu.
        internal ToolStripItem CreateMenuItem(BarItemLink link)
        {
            ToolStripItem t = CreateMenuItemCore(link);
            t.Tag = link;
            views.Add(t);
            t.Disposed += (s, e) => views.Remove(t);
            UpdateView(t);
            return t;
        }

        protected virtual ToolStripItem CreateMenuItemCore(BarItemLink link)
        {
            ToolStripMenuItem m = new ToolStripMenuItem { Image = ImageOptions.Image };
            m.Click += (s, e) => OnItemClick(link);
            return m;
        }

        protected void UpdateViews() { foreach (object v in views.ToArray()) UpdateView(v); }

        protected virtual void UpdateView(object view)
        {
            Control c = view as Control;
            BarItemLink link = (c != null ? c.Tag : ((ToolStripItem)view).Tag) as BarItemLink;
            bool visible = visibility != BarItemVisibility.Never && visibility != BarItemVisibility.OnlyInCustomizing && (link == null || link.Visible);
            string text = link != null && link.CaptionHidden && ImageOptions.Image != null ? "" : caption;
            // This stub shows Hint only as the tool tip of a menu entry, while DevExpress also
            // shows it as the hint of the item on bars and ribbons.
            if (c != null) { c.Text = text; c.Enabled = enabled; c.Visible = visible; }
            else { ToolStripItem t = (ToolStripItem)view; t.Text = text; t.Enabled = enabled; t.Visible = visible; t.ToolTipText = Hint; }
        }

        internal void Refresh() { UpdateViews(); }
    }
}
