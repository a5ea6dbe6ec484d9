// Stand-in for DevExpress GalleryItem (not served here): one picture of a gallery with its caption and check state.
using System.Drawing;

namespace DevExpress.XtraBars.Ribbon
{
    public class GalleryItem
    {
        public Image Image { get; set; }
        public string Caption { get; set; }
        public object Tag { get; set; }
        public bool Checked { get; set; }
        public GalleryItemGroup GalleryGroup { get; internal set; }
    }
}
