// Stand-in for DevExpress ObjectState (not served here).
namespace DevExpress.Utils.Drawing
{
    public enum ObjectState { Normal, Disabled }
}
