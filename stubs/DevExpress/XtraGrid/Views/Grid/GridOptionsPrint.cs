// Stand-in for DevExpress GridOptionsPrint (not served here): only what the program uses, plain print settings.
namespace DevExpress.XtraGrid.Views.Grid
{
    public class GridOptionsPrint
    {
        public bool AutoWidth { get; set; } = true;
        public bool PrintPageHeader { get; set; } = true;
    }
}
