// Stand-in for DevExpress TileItemElement (not served here): a text and image shown on a tile.
using System.Drawing;

namespace DevExpress.XtraEditors
{
    public class TileItemElement
    {
        public string Text { get; set; }
        public Image Image { get; set; }
        public TileItemContentAlignment ImageAlignment { get; set; }
        public TileControlImageToTextAlignment ImageToTextAlignment { get; set; }
        public TileItemContentAlignment TextAlignment { get; set; }
        public TileItemAppearances Appearance { get; } = new TileItemAppearances();
    }
}
