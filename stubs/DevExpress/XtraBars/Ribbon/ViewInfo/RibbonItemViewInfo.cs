// Stand-in for DevExpress RibbonItemViewInfo (not served here): the layout info of one ribbon item: the styles it may be shown in.
namespace DevExpress.XtraBars.Ribbon.ViewInfo
{
    public class RibbonItemViewInfo
    {
        public RibbonItemViewInfo(BaseRibbonViewInfo viewInfo, IRibbonItem item) { ViewInfo = viewInfo; Item = item; }
        public BaseRibbonViewInfo ViewInfo { get; }
        public IRibbonItem Item { get; }
        public RibbonItemStyles AllowedStyles { get; set; } = RibbonItemStyles.SmallWithoutText;
    }
}
