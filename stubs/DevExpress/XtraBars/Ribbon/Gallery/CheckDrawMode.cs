// Stand-in for DevExpress CheckDrawMode (not served here): plain enum.
namespace DevExpress.XtraBars.Ribbon.Gallery
{
    public enum CheckDrawMode { Default, ImageAndText, OnlyImage, OnlyText }
}
