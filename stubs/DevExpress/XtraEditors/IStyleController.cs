// Stand-in for DevExpress IStyleController (not served here): what a layout hands its editors for their look.
namespace DevExpress.XtraEditors
{
    public interface IStyleController
    {
    }
}
