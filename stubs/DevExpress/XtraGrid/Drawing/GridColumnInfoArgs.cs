// Stand-in for DevExpress GridColumnInfoArgs (not served here): a column header being painted and the glyphs drawn inside it.
using System.Collections.Generic;
using DevExpress.Utils.Drawing;
using DevExpress.XtraGrid.Columns;

namespace DevExpress.XtraGrid.Drawing
{
    public class GridColumnInfoArgs : ObjectInfoArgs
    {
        public GridColumn Column { get; set; }
        public string Caption { get; set; }
        public List<object> InnerElements { get; } = new List<object>();
    }
}
