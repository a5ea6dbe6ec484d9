// Stand-in for DevExpress TileControlImageToTextAlignment (not served here): plain enum.
namespace DevExpress.XtraEditors
{
    public enum TileControlImageToTextAlignment { Default, None, Left, Top, Right, Bottom }
}
