// Stand-in for DevExpress IContentContainerAction (not served here): a command a WindowsUI screen offers.
namespace DevExpress.XtraBars.Docking2010.Views.WindowsUI
{
    public interface IContentContainerAction
    {
        string Caption { get; }
    }
}
