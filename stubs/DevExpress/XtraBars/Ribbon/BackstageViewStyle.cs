// Stand-in for DevExpress BackstageViewStyle (not served here): plain enum.
namespace DevExpress.XtraBars.Ribbon
{
    public enum BackstageViewStyle { Default, Office2010, Office2013 }
}
