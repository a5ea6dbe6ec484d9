// Stand-in for DevExpress SplitPanelVisibility (not served here).
namespace DevExpress.XtraEditors
{
    public enum SplitPanelVisibility { Both, Panel1, Panel2 }
}
