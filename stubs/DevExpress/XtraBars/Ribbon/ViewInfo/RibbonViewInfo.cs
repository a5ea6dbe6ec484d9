// Stand-in for DevExpress RibbonViewInfo (not served here): the ribbon's layout info; it makes the quick access toolbar's info.
namespace DevExpress.XtraBars.Ribbon.ViewInfo
{
    public class RibbonViewInfo : BaseRibbonViewInfo
    {
        public RibbonViewInfo(RibbonControl ribbon) { Ribbon = ribbon; }

        public RibbonControl Ribbon { get; }

        protected virtual RibbonQuickAccessToolbarViewInfo CreateToolbarInfo() { return new RibbonQuickAccessToolbarViewInfo(Ribbon.Toolbar); }

        internal RibbonQuickAccessToolbarViewInfo CreateToolbarViewInfo()
        {
            RibbonQuickAccessToolbarViewInfo info = CreateToolbarInfo();
            info.Build();
            return info;
        }
    }
}
