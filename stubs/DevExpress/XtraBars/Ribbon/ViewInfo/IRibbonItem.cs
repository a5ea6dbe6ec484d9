// Stand-in for DevExpress IRibbonItem (not served here): what a ribbon view info is made for (an item link).
namespace DevExpress.XtraBars.Ribbon.ViewInfo
{
    public interface IRibbonItem
    {
    }
}
