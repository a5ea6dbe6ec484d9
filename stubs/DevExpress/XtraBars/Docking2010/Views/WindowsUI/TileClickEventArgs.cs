// Stand-in for DevExpress TileClickEventArgs (not served here): the tile a click was on.
using System;

namespace DevExpress.XtraBars.Docking2010.Views.WindowsUI
{
    public delegate void TileClickEventHandler(object sender, TileClickEventArgs e);

    public class TileClickEventArgs : EventArgs
    {
        public TileClickEventArgs(Tile tile) { Tile = tile; }
        public Tile Tile { get; }
    }
}
