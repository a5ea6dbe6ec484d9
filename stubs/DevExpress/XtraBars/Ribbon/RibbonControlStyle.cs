// Stand-in for DevExpress RibbonControlStyle (not served here): plain enum.
namespace DevExpress.XtraBars.Ribbon
{
    public enum RibbonControlStyle { Default, Office2007, Office2010, Office2013, MacOffice, Office2019 }
}
