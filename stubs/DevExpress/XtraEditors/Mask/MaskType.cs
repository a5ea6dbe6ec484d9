// Stand-in for DevExpress MaskType (not served here).
namespace DevExpress.XtraEditors.Mask
{
    public enum MaskType { None, DateTime, Numeric, RegEx }
}
