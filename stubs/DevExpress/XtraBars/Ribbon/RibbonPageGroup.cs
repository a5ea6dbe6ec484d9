// Stand-in for DevExpress RibbonPageGroup (not served here): a group of item links on a ribbon page, shown as a GroupBox of their controls.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraBars.Ribbon
{
    public class RibbonPageGroup : Component
    {
        private string text = "";
        private bool visible = true;
        private bool enabled = true;
        private GroupBox view;
        private BarLinksPanel links;

        public RibbonPageGroup() { ItemLinks.Changed += (s, e) => links?.SetLinks(ItemLinks); }
        public RibbonPageGroup(string text) : this() { Text = text; }

        public BarItemLinkCollection ItemLinks { get; } = new BarItemLinkCollection();
        public RibbonPage Page { get; internal set; }
        public string Name { get; set; }
        public string KeyTip { get; set; }
        public object Tag { get; set; }
        /// <summary>
        /// This is only stored in this stub: no caption button is drawn, while DevExpress draws one
        /// in the group's caption when this is true.
        /// </summary>
        public bool ShowCaptionButton { get; set; }
        public bool AllowTextClipping { get; set; }
        public bool AllowMinimize { get; set; }
        public string Text { get { return text; } set { text = value ?? ""; if (view != null) view.Text = text; } }
        public bool Visible { get { return visible; } set { visible = value; if (view != null) view.Visible = value; } }
        public bool Enabled { get { return enabled; } set { enabled = value; if (view != null) view.Enabled = value; } }

        internal Control View
        {
            get
            {
                if (view == null)
                {
                    view = new GroupBox { Text = text, Visible = visible, Enabled = enabled, AutoSize = true, AutoSizeMode = AutoSizeMode.GrowAndShrink, Padding = new Padding(3, 0, 3, 3) };
                    links = new BarLinksPanel { FlowDirection = FlowDirection.TopDown, WrapContents = true, MaximumSize = new Size(0, 84), Location = new Point(3, 16) };
                    view.Controls.Add(links);
                    links.SetLinks(ItemLinks);
                }
                return view;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) view?.Dispose();
            base.Dispose(disposing);
        }
    }
}
