// Stand-in for DevExpress GridHitTest (not served here): what part of a grid view a point is over.
namespace DevExpress.XtraGrid.Views.Grid.ViewInfo
{
    public enum GridHitTest { None, RowCell, RowIndicator, Column, EmptyRow }
}
