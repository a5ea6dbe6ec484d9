// Stand-in for DevExpress BackstageViewOffice2013StyleOptions (not served here): plain options.
namespace DevExpress.XtraBars.Ribbon
{
    public class BackstageViewOffice2013StyleOptions
    {
        public int RightPaneContentVerticalOffset { get; set; }
    }
}
