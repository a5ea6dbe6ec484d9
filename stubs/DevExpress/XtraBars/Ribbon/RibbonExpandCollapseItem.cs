// Stand-in for DevExpress RibbonExpandCollapseItem (not served here): the item that folds the ribbon; a click hides or shows its pages' content.
namespace DevExpress.XtraBars.Ribbon
{
    public class RibbonExpandCollapseItem : BarButtonItem
    {
    }
}
