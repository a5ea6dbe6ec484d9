// Stand-in for DevExpress SkinElement (not served here): the colours and image settings of one skin element.
namespace DevExpress.Skins
{
    public class SkinElement
    {
        public SkinColor Color { get; } = new SkinColor();
        public SkinImage Image { get; } = new SkinImage();
    }
}
