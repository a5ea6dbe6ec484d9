// Stand-in for DevExpress GridOptionsBehavior (not served here): only what the program uses, whether a grid view edits its cells.
namespace DevExpress.XtraGrid.Views.Grid
{
    public class GridOptionsBehavior
    {
        public bool Editable { get; set; } = true;
        public bool ReadOnly { get; set; }
        public DevExpress.Utils.DefaultBoolean AllowAddRows { get; set; } = DevExpress.Utils.DefaultBoolean.Default;
        public DevExpress.Utils.DefaultBoolean AllowDeleteRows { get; set; } = DevExpress.Utils.DefaultBoolean.Default;
    }
}
