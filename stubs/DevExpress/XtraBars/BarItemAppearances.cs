// Stand-in for DevExpress BarItemAppearances (not served here): the appearance of an item's states.
using DevExpress.Utils;

namespace DevExpress.XtraBars
{
    public class BarItemAppearances
    {
        public AppearanceObject Normal { get; } = new AppearanceObject();
    }
}
