// Stand-in for DevExpress ShowFilterPanelMode (not served here): only the values the program uses.
namespace DevExpress.XtraGrid.Views.Base
{
    public enum ShowFilterPanelMode { Default, ShowAlways, Never }
}
