// Stand-in for DevExpress TileItemSize (not served here): plain enum.
namespace DevExpress.XtraEditors
{
    public enum TileItemSize { Default, Small, Medium, Wide, Large }
}
