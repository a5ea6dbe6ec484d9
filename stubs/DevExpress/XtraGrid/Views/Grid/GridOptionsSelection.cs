// Stand-in for DevExpress GridOptionsSelection (not served here): only what the program uses, how rows of a grid view are selected.
namespace DevExpress.XtraGrid.Views.Grid
{
    public class GridOptionsSelection
    {
        public bool MultiSelect { get; set; }
        public bool EnableAppearanceFocusedCell { get; set; } = true;
    }
}
