// Stand-in for DevExpress BorderStyles (not served here).
namespace DevExpress.XtraEditors.Controls
{
    public enum BorderStyles { Default, NoBorder, Simple }
}
