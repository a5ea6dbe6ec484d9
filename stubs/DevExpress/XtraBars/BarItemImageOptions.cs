// Stand-in for DevExpress BarItemImageOptions (not served here): plain image settings of a bar item.
using System.Drawing;

namespace DevExpress.XtraBars
{
    public class BarItemImageOptions
    {
        public Image Image { get; set; }
        public Image LargeImage { get; set; }
        public int ImageIndex { get; set; } = -1;
        public int LargeImageIndex { get; set; } = -1;
        public DevExpress.Utils.DefaultBoolean AllowGlyphSkinning { get; set; }
    }
}
