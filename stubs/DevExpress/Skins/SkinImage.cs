// Stand-in for DevExpress SkinImage (not served here): plain image settings of a skin element.
namespace DevExpress.Skins
{
    public class SkinImage
    {
        public SkinPaddingEdges SizingMargins { get; } = new SkinPaddingEdges();
    }
}
