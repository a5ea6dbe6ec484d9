// Stand-in for DevExpress BaseRibbonViewInfo (not served here): base of the ribbon's layout infos.
namespace DevExpress.XtraBars.Ribbon.ViewInfo
{
    public abstract class BaseRibbonViewInfo
    {
    }
}
