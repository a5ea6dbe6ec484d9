// Stand-in for DevExpress SimpleButton (not served here): a button on Button.
namespace DevExpress.XtraEditors
{
    public class SimpleButton : System.Windows.Forms.Button, BaseControl
    {
        public IStyleController StyleController { get; set; }
    }
}
