// Stand-in for DevExpress BaseControl (not served here): an interface, since the editors stand on different Windows Forms controls.
namespace DevExpress.XtraEditors
{
    public interface BaseControl
    {
        IStyleController StyleController { get; set; }
    }
}
