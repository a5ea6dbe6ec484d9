// Stand-in for DevExpress SkinColor (not served here): plain colour settings of a skin element.
namespace DevExpress.Skins
{
    using System.Drawing;

    public class SkinColor
    {
        public Color BackColor { get; set; }
        public Color SolidImageCenterColor { get; set; }
    }
}
