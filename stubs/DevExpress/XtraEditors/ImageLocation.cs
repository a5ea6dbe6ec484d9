// Stand-in for DevExpress ImageLocation (not served here).
namespace DevExpress.XtraEditors
{
    public enum ImageLocation { Default, MiddleCenter }
}
