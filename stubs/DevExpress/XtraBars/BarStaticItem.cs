// Stand-in for DevExpress BarStaticItem (not served here): a text item, shown as a Label.
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraBars
{
    public class BarStaticItem : BarItem
    {
        public StringAlignment TextAlignment { get; set; }
        public int Height { get; set; }

        protected override Control CreateViewCore(BarItemLink link)
        {
            Label l = new Label { AutoSize = true, Image = ImageOptions.Image, ImageAlign = ContentAlignment.MiddleLeft, Padding = new Padding(2, 4, 2, 4) };
            if (ItemAppearance.Normal.Options.UseForeColor) l.ForeColor = ItemAppearance.Normal.ForeColor;
            l.Click += (s, e) => OnItemClick(link);
            return l;
        }
    }
}
