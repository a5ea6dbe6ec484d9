// Stand-in for DevExpress SplitFixedPanel (not served here).
namespace DevExpress.XtraEditors
{
    public enum SplitFixedPanel { None, Panel1, Panel2 }
}
