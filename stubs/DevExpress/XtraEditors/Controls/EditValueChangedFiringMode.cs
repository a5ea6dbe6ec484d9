// Stand-in for DevExpress EditValueChangedFiringMode (not served here).
namespace DevExpress.XtraEditors.Controls
{
    public enum EditValueChangedFiringMode { Default, Buffered }
}
