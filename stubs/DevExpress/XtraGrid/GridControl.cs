// Stand-in for DevExpress GridControl (not served here): only what the program uses, on a UserControl hosting a DataGridView that its main view fills.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraPrinting;

namespace DevExpress.XtraGrid
{
    public class GridControl : UserControl, ISupportInitialize
    {
        public const int InvalidRowHandle = int.MinValue;
        public const int AutoFilterRowHandle = int.MinValue + 2;

        private object dataSource;
        private BaseView mainView;

        public GridControl()
        {
            Grid = new DataGridView
            {
                Dock = DockStyle.Fill,
                VirtualMode = true,
                AutoGenerateColumns = false,
                AllowUserToAddRows = false,
                AllowUserToDeleteRows = false,
                AllowUserToResizeRows = false,
                SelectionMode = DataGridViewSelectionMode.FullRowSelect,
                MultiSelect = false,
                BackgroundColor = SystemColors.Window,
                RowHeadersWidth = 20,
            };
            Grid.Click += (s, e) => OnClick(e);
            Grid.DoubleClick += (s, e) => OnDoubleClick(e);
            Grid.MouseDown += (s, e) => OnMouseDown(e);
            Grid.MouseUp += (s, e) => OnMouseUp(e);
            Grid.MouseMove += (s, e) => OnMouseMove(e);
            Grid.KeyDown += (s, e) => OnKeyDown(e);
            Grid.KeyUp += (s, e) => OnKeyUp(e);
            Controls.Add(Grid);
        }

        internal DataGridView Grid { get; }

        public List<BaseView> ViewCollection { get; } = new List<BaseView>();
        public RepositoryItemCollection RepositoryItems { get; } = new RepositoryItemCollection();

        public object DataSource
        {
            get { return dataSource; }
            set { dataSource = value; if (mainView != null) mainView.RefreshData(); }
        }

        public BaseView MainView
        {
            get { return mainView; }
            set
            {
                if (mainView == value) return;
                if (mainView != null) mainView.Detach();
                mainView = value;
                if (mainView == null) return;
                if (!ViewCollection.Contains(mainView)) ViewCollection.Add(mainView);
                mainView.GridControl = this;
                mainView.Attach();
            }
        }

        protected override void OnContextMenuStripChanged(EventArgs e)
        {
            Grid.ContextMenuStrip = ContextMenuStrip;
            base.OnContextMenuStripChanged(e);
        }

        public void RefreshDataSource()
        {
            if (mainView != null) mainView.RefreshData();
        }

        // As DevExpress's grid, which binds its data source when it is first shown: a list filled
        // after it was set shows its rows then.
        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            RefreshDataSource();
        }

        public void ExportToCsv(string filePath, CsvExportOptions options)
        {
            ColumnView view = mainView as ColumnView;
            if (view == null) return;
            // The separator and encoding in options are never read. This stub always writes commas
            // and UTF-8 and takes only TextExportMode from options, whereas DevExpress honours
            // CsvExportOptions.Separator and Encoding.
            const string sep = ",";
            StringBuilder sb = new StringBuilder();
            List<Columns.GridColumn> columns = view.GetVisibleColumns();
            sb.AppendLine(string.Join(sep, columns.ConvertAll(c => CsvField(c.GetCaption(), sep)).ToArray()));
            for (int row = 0; row < view.DataRowCount; row++)
            {
                List<string> fields = new List<string>();
                foreach (Columns.GridColumn c in columns)
                {
                    object value = view.GetRowCellValue(row, c);
                    fields.Add(CsvField(options.TextExportMode == TextExportMode.Text ? view.GetRowCellDisplayText(row, c) : Convert.ToString(value), sep));
                }
                sb.AppendLine(string.Join(sep, fields.ToArray()));
            }
            File.WriteAllText(filePath, sb.ToString(), Encoding.UTF8);
        }

        public void ExportToXlsx(string filePath)
        {
            ColumnView view = mainView as ColumnView;
            if (view == null) return;
            List<Columns.GridColumn> columns = view.GetVisibleColumns();
            List<object[]> rows = new List<object[]>();
            rows.Add(columns.ConvertAll(c => (object)c.GetCaption()).ToArray());
            for (int row = 0; row < view.DataRowCount; row++)
            {
                object[] cells = new object[columns.Count];
                for (int i = 0; i < columns.Count; i++)
                {
                    object value = view.GetRowCellValue(row, columns[i]);
                    cells[i] = IsNumber(value) ? value : view.GetRowCellDisplayText(row, columns[i]);
                }
                rows.Add(cells);
            }
            XlsxWriter.Write(filePath, rows);
        }

        /// <summary>
        /// Only these numeric types keep their raw value in the XLSX rows. Dates, booleans and
        /// everything else are written as display text, unlike DevExpress's data-aware XLSX export,
        /// which keeps such values typed.
        /// </summary>
        private static bool IsNumber(object value)
        {
            return value is int || value is long || value is short || value is double || value is float || value is decimal;
        }

        private static string CsvField(string text, string sep)
        {
            text = text ?? "";
            return text.Contains(sep) || text.Contains("\"") || text.Contains("\n") ? "\"" + text.Replace("\"", "\"\"") + "\"" : text;
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
            if (mainView != null) mainView.RefreshData();
        }
    }
}
