// Stand-in for DevExpress IContentContainer (not served here): a screen of a WindowsUI view.
namespace DevExpress.XtraBars.Docking2010.Views.WindowsUI
{
    public interface IContentContainer
    {
        string Caption { get; set; }
    }
}
