// Stand-in for DevExpress Page (not served here): a WindowsUI screen showing one document.
namespace DevExpress.XtraBars.Docking2010.Views.WindowsUI
{
    public class Page : BaseContentContainer
    {
        public Document Document { get; set; }
    }
}
