// Stand-in for DevExpress GridColumn (not served here): only what the program uses, a column of a grid view bound to a field or filled unbound.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Base;

namespace DevExpress.XtraGrid.Columns
{
    public class GridColumn : Component
    {
        private string caption;
        private string fieldName = "";
        private int visibleIndex = -1;
        private int width = 75;
        private UnboundColumnType unboundType;
        private ColumnFilterInfo filterInfo = new ColumnFilterInfo();

        public string Name { get; set; }
        public object Tag { get; set; }
        public int MinWidth { get; set; } = 20;
        internal ColumnView View { get; set; }
        public AppearanceObject AppearanceHeader { get; } = new AppearanceObject();
        public AppearanceObject AppearanceCell { get; } = new AppearanceObject();
        public OptionsColumn OptionsColumn { get; } = new OptionsColumn();
        public OptionsColumnFilter OptionsFilter { get; } = new OptionsColumnFilter();
        public FormatInfo DisplayFormat { get; } = new FormatInfo();
        public RepositoryItem ColumnEdit { get; set; }
        public ColumnFilterMode FilterMode { get; set; }

        public string Caption { get { return caption; } set { caption = value; Changed(); } }
        public string FieldName { get { return fieldName; } set { fieldName = value ?? ""; Changed(); } }
        public UnboundColumnType UnboundType { get { return unboundType; } set { unboundType = value; Changed(); } }
        public int Width { get { return width; } set { width = Math.Max(value, MinWidth); Changed(); } }

        public bool Visible
        {
            get { return visibleIndex >= 0; }
            set
            {
                if (value == Visible) return;
                visibleIndex = value ? (View == null ? 0 : View.GetVisibleColumns().Count) : -1;
                Changed();
            }
        }

        public int VisibleIndex
        {
            get { return visibleIndex; }
            set { visibleIndex = value < 0 ? -1 : value; Changed(); }
        }

        public ColumnFilterInfo FilterInfo
        {
            get { return filterInfo; }
            set
            {
                // Raised only when the filter really changes, so a ColumnFilterChanged handler may set it again.
                string old = filterInfo.FilterString;
                SetFilterInfo(value);
                if (View != null && filterInfo.FilterString != old) View.OnFilterChanged();
            }
        }

        internal void SetFilterInfo(ColumnFilterInfo value) { filterInfo = value ?? new ColumnFilterInfo(); }

        internal void SetWidth(int value) { width = value; }

        internal string GetCaption()
        {
            return !string.IsNullOrEmpty(caption) ? caption : fieldName;
        }

        public int GetBestWidth()
        {
            Font font = View != null && View.GridControl != null ? View.GridControl.Font : Control.DefaultFont;
            int best = TextRenderer.MeasureText(GetCaption(), font).Width + 20;
            if (View != null)
                for (int row = 0; row < View.DataRowCount; row++)
                    best = Math.Max(best, TextRenderer.MeasureText(View.GetRowCellDisplayText(row, this), font).Width + 10);
            return Math.Max(best, MinWidth);
        }

        private void Changed()
        {
            if (View != null) View.OnColumnsChanged();
        }
    }
}
