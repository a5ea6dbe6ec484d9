// Stand-in for DevExpress SkinPaddingEdges (not served here): plain margins.
namespace DevExpress.Skins
{
    public class SkinPaddingEdges
    {
        public int Bottom { get; set; }
    }
}
