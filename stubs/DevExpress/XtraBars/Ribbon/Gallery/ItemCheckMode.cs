// Stand-in for DevExpress ItemCheckMode (not served here): plain enum.
namespace DevExpress.XtraBars.Ribbon.Gallery
{
    public enum ItemCheckMode { None, SingleCheck, SingleRadio, Multiple }
}
