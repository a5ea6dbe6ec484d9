// Stand-in for DevExpress WindowsUI Document (not served here): a document of a WindowsUI view.
namespace DevExpress.XtraBars.Docking2010.Views.WindowsUI
{
    public class Document : BaseDocument
    {
    }
}
