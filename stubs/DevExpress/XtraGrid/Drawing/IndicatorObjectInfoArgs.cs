// Stand-in for DevExpress IndicatorObjectInfoArgs (not served here): a row indicator cell being painted and its text.
using DevExpress.Utils.Drawing;

namespace DevExpress.XtraGrid.Drawing
{
    public class IndicatorObjectInfoArgs : ObjectInfoArgs
    {
        public string DisplayText { get; set; }
    }
}
