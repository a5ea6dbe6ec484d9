// Stand-in for DevExpress TileProperties (not served here): plain settings of a tile.
using DevExpress.XtraEditors;

namespace DevExpress.XtraBars.Docking2010.Views.WindowsUI
{
    public class TileProperties
    {
        public TileItemSize ItemSize { get; set; }
    }
}
