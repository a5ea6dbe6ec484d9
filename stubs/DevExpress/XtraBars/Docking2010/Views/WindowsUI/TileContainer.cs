// Stand-in for DevExpress TileContainer (not served here): the WindowsUI start screen of tiles.
using System.Collections.Generic;

namespace DevExpress.XtraBars.Docking2010.Views.WindowsUI
{
    public class TileContainer : BaseContentContainer
    {
        public List<Tile> Items { get; } = new List<Tile>();
        public IContentContainer ActivationTarget { get; set; }
        public int ButtonInterval { get; set; }
    }
}
