// Stand-in for DevExpress Flyout (not served here): a WindowsUI screen that asks its action's question.
namespace DevExpress.XtraBars.Docking2010.Views.WindowsUI
{
    public class Flyout : BaseContentContainer
    {
        public Document Document { get; set; }
        public FlyoutAction Action { get; set; }
    }
}
