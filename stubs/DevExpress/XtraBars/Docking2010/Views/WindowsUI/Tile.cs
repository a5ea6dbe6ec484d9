// Stand-in for DevExpress Tile (not served here): a tile of a tile container that opens its document; shown as a large Button.
using System.Collections.Generic;
using System.ComponentModel;
using DevExpress.XtraEditors;

namespace DevExpress.XtraBars.Docking2010.Views.WindowsUI
{
    public class Tile : Component
    {
        public Document Document { get; set; }
        public object Tag { get; set; }
        public string Name { get; set; }
        public TileProperties Properties { get; } = new TileProperties();
        public TileItemAppearances Appearances { get; } = new TileItemAppearances();
        public List<TileItemElement> Elements { get; } = new List<TileItemElement>();

        public event TileClickEventHandler Click;

        internal void RaiseClick(TileClickEventArgs e) { Click?.Invoke(this, e); }
    }
}
