// Stand-in for DevExpress GridOptionsDetail (not served here): only what the program uses, plain master-detail settings.
namespace DevExpress.XtraGrid.Views.Grid
{
    public class GridOptionsDetail
    {
        public bool EnableMasterViewMode { get; set; } = true;
        public bool ShowDetailTabs { get; set; } = true;
    }
}
