// Stand-in for DevExpress TileItemAppearances (not served here): the appearance of a tile's states.
using DevExpress.Utils;

namespace DevExpress.XtraEditors
{
    public class TileItemAppearances
    {
        public AppearanceObject Normal { get; } = new AppearanceObject();
    }
}
