// Stand-in for DevExpress BackstageViewItem (not served here): an entry of the backstage view's left pane, shown as a Button.
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraBars.Ribbon
{
    public abstract class BackstageViewItem : Component
    {
        private string caption = "";
        private bool visible = true;
        private bool enabled = true;

        internal Control View { get; private set; }
        internal BackstageViewControl Owner { get; set; }

        public string Caption { get { return caption; } set { caption = value ?? ""; if (View != null) View.Text = caption; } }
        public bool Visible { get { return visible; } set { visible = value; if (View != null) View.Visible = value; } }
        public bool Enabled { get { return enabled; } set { enabled = value; if (View != null) View.Enabled = value; } }
        public string Name { get; set; }
        /// <summary>
        /// KeyTip is only stored in this stub, so no key tips appear, unlike in DevExpress.
        /// </summary>
        public string KeyTip { get; set; }
        public object Tag { get; set; }
        public int ImageIndex { get; set; } = -1;
        public Image Glyph { get; set; }

        public event BackstageViewItemEventHandler ItemClick;

        internal Control CreateView()
        {
            View = CreateViewCore();
            View.Text = caption; View.Visible = visible; View.Enabled = enabled;
            return View;
        }

        protected virtual Control CreateViewCore()
        {
            // The button shows only Glyph; this stub never looks ImageIndex up in the view's
            // Images, as DevExpress does.
            Button b = new Button { Width = 180, Height = 32, FlatStyle = FlatStyle.Flat, Image = Glyph, ImageAlign = ContentAlignment.MiddleLeft, TextAlign = ContentAlignment.MiddleCenter };
            b.FlatAppearance.BorderSize = 0;
            b.Click += (s, e) => OnClick();
            return b;
        }

        protected internal virtual void OnClick() { ItemClick?.Invoke(this, new BackstageViewItemEventArgs(this)); }
    }
}
