// Stand-in for DevExpress BarItemPaintStyle (not served here): plain enum.
namespace DevExpress.XtraBars
{
    public enum BarItemPaintStyle { Standard, Caption, CaptionInMenu, CaptionGlyph }
}
