// Stand-in for DevExpress GridOptionsCustomization (not served here): only what the program uses, what a user may rearrange.
namespace DevExpress.XtraGrid.Views.Grid
{
    public class GridOptionsCustomization
    {
        public bool AllowSort { get; set; } = true;
        public bool AllowColumnMoving { get; set; } = true;
    }
}
