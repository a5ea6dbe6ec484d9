// Stand-in for DevExpress SkinRibbonGalleryBarItem (not served here): the skin chooser item; here a plain bar item (skins are not drawn).
namespace DevExpress.XtraBars
{
    public class SkinRibbonGalleryBarItem : BarItem
    {
    }
}
