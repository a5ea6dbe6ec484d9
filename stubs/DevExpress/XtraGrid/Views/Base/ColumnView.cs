// Stand-in for DevExpress ColumnView (not served here): only what the program uses; rows of the grid control's data source shown through its DataGridView.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;

namespace DevExpress.XtraGrid.Views.Base
{
    public class ColumnView : BaseView
    {
        private IList list;
        private PropertyDescriptorCollection properties;
        private readonly List<int> rows = new List<int>();
        private readonly HashSet<int> selected = new HashSet<int>();
        private int focusedRowHandle = GridControl.InvalidRowHandle;
        private GridColumn focusedColumn;
        private string filterString = "";
        private GridColumn sortColumn;
        private bool sortDescending;
        private bool syncing;
        private Control activeEditor;

        public ColumnView()
        {
            Columns = new GridColumnCollection(this);
        }

        public GridColumnCollection Columns { get; }

        public event FocusedRowChangedEventHandler FocusedRowChanged;
        public event CellValueChangedEventHandler CellValueChanged;
        public event CellValueChangedEventHandler CellValueChanging;
        public event SelectionChangedEventHandler SelectionChanged;
        public event EventHandler ColumnFilterChanged;
        public event CustomColumnDataEventHandler CustomUnboundColumnData;
        public event CancelEventHandler ShowingEditor;
        public event FilterControlEventHandler FilterEditorCreated;
        public event EventHandler RowCountChanged;

        internal virtual bool IsEditable { get { return true; } }
        internal virtual bool IsMultiSelect { get { return false; } }

        internal DataGridView Grid { get { return IsShown ? GridControl.Grid : null; } }

        public object DataSource { get { return GridControl == null ? null : GridControl.DataSource; } }
        /// <summary>
        /// Counts only data rows. This stub has no grouping, so RowCount always equals
        /// DataRowCount. DevExpress's RowCount also counts group rows.
        /// </summary>
        public int RowCount { get { return rows.Count; } }
        public int DataRowCount { get { return rows.Count; } }
        public int SelectedRowsCount { get { return GetSelectedRows().Length; } }

        public int FocusedRowHandle
        {
            get { return focusedRowHandle; }
            // An invalid handle while the view has rows changes nothing, as DevExpress documents.
            set { if (IsValidRowHandle(value) || rows.Count == 0) SetFocusedRow(IsValidRowHandle(value) ? value : GridControl.InvalidRowHandle, false); }
        }

        public GridColumn FocusedColumn
        {
            get { return focusedColumn; }
            set { focusedColumn = value; PushCurrentCell(); }
        }

        public string ActiveFilterString
        {
            get
            {
                List<string> parts = new List<string>();
                if (!string.IsNullOrEmpty(filterString)) parts.Add(filterString);
                foreach (GridColumn column in Columns)
                    if (!string.IsNullOrEmpty(column.FilterInfo.FilterString)) parts.Add(column.FilterInfo.FilterString);
                return parts.Count == 1 ? parts[0] : string.Join(" And ", parts.Select(p => "(" + p + ")").ToArray());
            }
            set
            {
                ColumnFilterInfo filter = new ColumnFilterInfo(value ?? "");
                filter.Validate();
                filterString = filter.FilterString;
                foreach (GridColumn column in Columns) column.SetFilterInfo(new ColumnFilterInfo());
                OnFilterChanged();
            }
        }

        /// <summary>
        /// Only compares the handle with the constant. This stub never shows an auto filter row,
        /// which a DevExpress grid view can display, so no handle it hands out equals
        /// AutoFilterRowHandle.
        /// </summary>
        public bool IsFilterRow(int rowHandle) { return rowHandle == GridControl.AutoFilterRowHandle; }

        public bool IsValidRowHandle(int rowHandle) { return rowHandle >= 0 && rowHandle < rows.Count; }

        public object GetRow(int rowHandle) { return IsValidRowHandle(rowHandle) && list != null && rows[rowHandle] < list.Count ? list[rows[rowHandle]] : null; }

        public object GetFocusedRow() { return GetRow(focusedRowHandle); }

        public int GetRowHandle(int dataSourceIndex)
        {
            int handle = rows.IndexOf(dataSourceIndex);
            return handle < 0 ? GridControl.InvalidRowHandle : handle;
        }

        /// <summary>
        /// Visible index and row handle are the same number here because this stub has no group
        /// rows. In DevExpress the two differ once rows are grouped.
        /// </summary>
        public int GetVisibleIndex(int rowHandle) { return IsValidRowHandle(rowHandle) ? rowHandle : -1; }

        public int GetVisibleRowHandle(int visibleIndex) { return IsValidRowHandle(visibleIndex) ? visibleIndex : GridControl.InvalidRowHandle; }

        public object GetRowCellValue(int rowHandle, string fieldName) { return GetRowCellValue(rowHandle, Columns.ColumnByFieldName(fieldName) ?? new GridColumn { FieldName = fieldName }); }

        public object GetRowCellValue(int rowHandle, GridColumn column)
        {
            if (column == null || !IsValidRowHandle(rowHandle)) return null;
            object row = GetRow(rowHandle);
            if (column.UnboundType != UnboundColumnType.Bound)
            {
                CustomColumnDataEventArgs e = new CustomColumnDataEventArgs(column, row, null, true);
                CustomUnboundColumnData?.Invoke(this, e);
                return e.Value;
            }
            PropertyDescriptor property = FindProperty(column.FieldName);
            return property == null || row == null ? null : property.GetValue(row);
        }

        internal string GetRowCellDisplayText(int rowHandle, GridColumn column)
        {
            object value = GetRowCellValue(rowHandle, column);
            if (column.ColumnEdit != null && column.DisplayFormat.FormatType == DevExpress.Utils.FormatType.None) return column.ColumnEdit.GetDisplayText(value);
            return column.DisplayFormat.GetDisplayText(value);
        }

        public void SetRowCellValue(int rowHandle, GridColumn column, object value)
        {
            if (column == null || !IsValidRowHandle(rowHandle)) return;
            object row = list[rows[rowHandle]];
            if (column.UnboundType != UnboundColumnType.Bound)
            {
                CustomUnboundColumnData?.Invoke(this, new CustomColumnDataEventArgs(column, row, value, false));
            }
            else
            {
                PropertyDescriptor property = FindProperty(column.FieldName);
                if (property == null || property.IsReadOnly) return;
                property.SetValue(row, ChangeType(value, property.PropertyType));
            }
            CellValueChanged?.Invoke(this, new CellValueChangedEventArgs(rowHandle, column, value));
            if (Grid != null) Grid.InvalidateRow(rowHandle);
        }

        public void SetRowCellValue(int rowHandle, string fieldName, object value) { SetRowCellValue(rowHandle, Columns.ColumnByFieldName(fieldName), value); }

        public int[] GetSelectedRows()
        {
            if (!IsMultiSelect) return IsValidRowHandle(focusedRowHandle) ? new[] { focusedRowHandle } : new int[0];
            return selected.OrderBy(h => h).ToArray();
        }

        public bool IsRowSelected(int rowHandle) { return GetSelectedRows().Contains(rowHandle); }

        public void SelectRow(int rowHandle)
        {
            if (!IsValidRowHandle(rowHandle) || !selected.Add(rowHandle)) return;
            PushSelection();
            RaiseSelectionChanged(CollectionChangeAction.Add, rowHandle);
        }

        public void UnselectRow(int rowHandle)
        {
            if (!selected.Remove(rowHandle)) return;
            PushSelection();
            RaiseSelectionChanged(CollectionChangeAction.Remove, rowHandle);
        }

        public void ClearSelection()
        {
            if (selected.Count == 0) return;
            selected.Clear();
            PushSelection();
            RaiseSelectionChanged(CollectionChangeAction.Refresh, GridControl.InvalidRowHandle);
        }

        public override void RefreshData()
        {
            if (GridControl == null || Initializing) return;
            object source = GridControl.DataSource;
            IList newList = source is IListSource listSource ? listSource.GetList() : source as IList;
            if (newList == null && source is IEnumerable items) newList = items.Cast<object>().ToList();
            bool changed = !ReferenceEquals(newList, list);
            list = newList;
            properties = list == null ? null : ListBindingHelper.GetListItemProperties(list);
            if (changed) { selected.Clear(); focusedRowHandle = GridControl.InvalidRowHandle; }
            Rebuild();
        }

        internal void OnFilterChanged()
        {
            Rebuild();
            ColumnFilterChanged?.Invoke(this, EventArgs.Empty);
        }

        internal void OnColumnsChanged()
        {
            if (IsShown && !Initializing) BuildGridColumns();
        }

        internal List<GridColumn> GetVisibleColumns()
        {
            return Columns.Cast<GridColumn>().Where(c => c.Visible).OrderBy(c => c.VisibleIndex).ToList();
        }

        internal Type GetColumnType(GridColumn column)
        {
            switch (column.UnboundType)
            {
                case UnboundColumnType.Bound: PropertyDescriptor property = FindProperty(column.FieldName); return property == null ? typeof(object) : property.PropertyType;
                case UnboundColumnType.Integer: return typeof(int);
                case UnboundColumnType.Decimal: return typeof(decimal);
                case UnboundColumnType.DateTime: return typeof(DateTime);
                case UnboundColumnType.Boolean: return typeof(bool);
                case UnboundColumnType.String: return typeof(string);
                default: return typeof(object);
            }
        }

        internal bool CanEdit(GridColumn column)
        {
            return IsEditable && column.OptionsColumn.AllowEdit && !column.OptionsColumn.ReadOnly;
        }

        internal void RaiseFilterEditorCreated(FilterControlEventArgs e) { FilterEditorCreated?.Invoke(this, e); }

        private PropertyDescriptor FindProperty(string fieldName)
        {
            return properties == null || string.IsNullOrEmpty(fieldName) ? null : properties.Find(fieldName, false);
        }

        private static object ChangeType(object value, Type type)
        {
            Type target = Nullable.GetUnderlyingType(type) ?? type;
            if (value == null || value is DBNull || (value is string s && s.Length == 0 && target != typeof(string))) return type.IsValueType && Nullable.GetUnderlyingType(type) == null ? Activator.CreateInstance(type) : null;
            if (target.IsInstanceOfType(value)) return value;
            if (target.IsEnum) return value is string text ? Enum.Parse(target, text) : Enum.ToObject(target, value);
            return Convert.ChangeType(value, target);
        }

        private void Rebuild()
        {
            int oldFocus = focusedRowHandle, oldCount = rows.Count;
            object oldRow = GetRow(oldFocus);
            rows.Clear();
            if (list != null)
            {
                List<ColumnFilterInfo> filters = new List<ColumnFilterInfo>();
                if (!string.IsNullOrEmpty(filterString)) filters.Add(new ColumnFilterInfo(filterString));
                foreach (GridColumn column in Columns)
                    if (!string.IsNullOrEmpty(column.FilterInfo.FilterString)) filters.Add(column.FilterInfo);
                for (int i = 0; i < list.Count; i++)
                {
                    int index = i;
                    if (filters.All(f => f.Fit(field => GetValue(index, field)))) rows.Add(i);
                }
                if (sortColumn != null)
                {
                    List<int> sorted = rows.Select((r, pos) => new { r, pos }).OrderBy(x => GetValue(x.r, sortColumn), ValueComparer.Default).ThenBy(x => x.pos).Select(x => x.r).ToList();
                    if (sortDescending) sorted.Reverse();
                    rows.Clear();
                    rows.AddRange(sorted);
                }
            }
            selected.RemoveWhere(h => h >= rows.Count);
            int newFocus = oldRow != null && rows.Count > 0 ? Math.Max(0, rows.FindIndex(r => ReferenceEquals(list[r], oldRow))) : rows.Count > 0 ? 0 : GridControl.InvalidRowHandle;
            if (IsShown) BuildGridColumns();
            if (newFocus != oldFocus || oldRow == null && newFocus >= 0) SetFocusedRow(newFocus, true);
            else PushSelection();
            if (rows.Count != oldCount) RowCountChanged?.Invoke(this, EventArgs.Empty);
        }

        private object GetValue(int dataSourceIndex, string fieldName)
        {
            GridColumn column = Columns.ColumnByFieldName(fieldName);
            if (column != null && column.UnboundType != UnboundColumnType.Bound)
            {
                CustomColumnDataEventArgs e = new CustomColumnDataEventArgs(column, list[dataSourceIndex], null, true);
                CustomUnboundColumnData?.Invoke(this, e);
                return e.Value;
            }
            PropertyDescriptor property = FindProperty(fieldName);
            return property == null || list[dataSourceIndex] == null ? null : property.GetValue(list[dataSourceIndex]);
        }

        private object GetValue(int dataSourceIndex, GridColumn column) { return GetValue(dataSourceIndex, column.FieldName); }

        private void SetFocusedRow(int rowHandle, bool dataChanged)
        {
            if (rowHandle == focusedRowHandle && !dataChanged) return;
            focusedRowHandle = rowHandle;
            if (IsMultiSelect)
            {
                selected.Clear();
                if (rowHandle >= 0) selected.Add(rowHandle);
            }
            PushCurrentCell();
            PushSelection();
            FocusedRowChanged?.Invoke(this, new FocusedRowChangedEventArgs(rowHandle));
            if (IsMultiSelect) RaiseSelectionChanged(CollectionChangeAction.Refresh, rowHandle);
        }

        private void RaiseSelectionChanged(CollectionChangeAction action, int rowHandle)
        {
            SelectionChanged?.Invoke(this, new SelectionChangedEventArgs(action, rowHandle));
        }

        internal override void Attach()
        {
            DataGridView grid = GridControl.Grid;
            grid.CellValueNeeded += OnCellValueNeeded;
            grid.CellValuePushed += OnCellValuePushed;
            grid.CurrentCellChanged += OnCurrentCellChanged;
            grid.SelectionChanged += OnGridSelectionChanged;
            grid.CellBeginEdit += OnCellBeginEdit;
            grid.CurrentCellDirtyStateChanged += OnCurrentCellDirtyStateChanged;
            grid.ColumnHeaderMouseClick += OnColumnHeaderMouseClick;
            grid.ColumnWidthChanged += OnColumnWidthChanged;
            grid.VisibleChanged += OnGridVisibleChanged;
            base.Attach();
        }

        internal override void Detach()
        {
            DataGridView grid = GridControl.Grid;
            grid.CellValueNeeded -= OnCellValueNeeded;
            grid.CellValuePushed -= OnCellValuePushed;
            grid.CurrentCellChanged -= OnCurrentCellChanged;
            grid.SelectionChanged -= OnGridSelectionChanged;
            grid.CellBeginEdit -= OnCellBeginEdit;
            grid.CurrentCellDirtyStateChanged -= OnCurrentCellDirtyStateChanged;
            grid.ColumnHeaderMouseClick -= OnColumnHeaderMouseClick;
            grid.ColumnWidthChanged -= OnColumnWidthChanged;
            grid.VisibleChanged -= OnGridVisibleChanged;
            base.Detach();
        }

        internal virtual void ConfigureGrid(DataGridView grid)
        {
            grid.MultiSelect = IsMultiSelect;
            grid.ReadOnly = !IsEditable;
        }

        private void BuildGridColumns()
        {
            DataGridView grid = Grid;
            CloseEditor();
            syncing = true;
            try
            {
                ConfigureGrid(grid);
                grid.Rows.Clear();
                grid.Columns.Clear();
                foreach (GridColumn column in GetVisibleColumns())
                {
                    Type type = GetColumnType(column);
                    DataGridViewColumn gridColumn = type == typeof(bool) ? new DataGridViewCheckBoxColumn() : typeof(Image).IsAssignableFrom(type) ? (DataGridViewColumn)new DataGridViewImageColumn() : new DataGridViewTextBoxColumn();
                    gridColumn.Name = column.Name ?? column.FieldName;
                    gridColumn.HeaderText = column.GetCaption();
                    gridColumn.Width = Math.Max(column.Width, 5);
                    gridColumn.Tag = column;
                    gridColumn.ReadOnly = !CanEdit(column);
                    gridColumn.SortMode = DataGridViewColumnSortMode.Programmatic;
                    gridColumn.DefaultCellStyle.Alignment = ToAlignment(column.AppearanceCell);
                    gridColumn.HeaderCell.Style.Alignment = ToAlignment(column.AppearanceHeader);
                    grid.Columns.Add(gridColumn);
                }
                if (grid.Columns.Count > 0) grid.RowCount = rows.Count;
                if (sortColumn != null)
                    foreach (DataGridViewColumn gridColumn in grid.Columns)
                        if (gridColumn.Tag == sortColumn) gridColumn.HeaderCell.SortGlyphDirection = sortDescending ? SortOrder.Descending : SortOrder.Ascending;
            }
            finally { syncing = false; }
            PushCurrentCell();
            PushSelection();
        }

        internal static DataGridViewContentAlignment ToAlignment(DevExpress.Utils.AppearanceObject appearance)
        {
            switch (appearance.TextOptions.HAlignment)
            {
                case DevExpress.Utils.HorzAlignment.Center: return DataGridViewContentAlignment.MiddleCenter;
                case DevExpress.Utils.HorzAlignment.Far: return DataGridViewContentAlignment.MiddleRight;
                default: return DataGridViewContentAlignment.MiddleLeft;
            }
        }

        internal GridColumn ColumnAt(int gridColumnIndex)
        {
            DataGridView grid = Grid;
            return grid == null || gridColumnIndex < 0 || gridColumnIndex >= grid.Columns.Count ? null : grid.Columns[gridColumnIndex].Tag as GridColumn;
        }

        private void PushCurrentCell()
        {
            DataGridView grid = Grid;
            if (grid == null || grid.Columns.Count == 0) return;
            syncing = true;
            try
            {
                if (!IsValidRowHandle(focusedRowHandle) || focusedRowHandle >= grid.RowCount) { grid.CurrentCell = null; return; }
                int columnIndex = 0;
                for (int i = 0; i < grid.Columns.Count; i++) if (grid.Columns[i].Tag == focusedColumn) columnIndex = i;
                DataGridViewCell cell = grid.Rows[focusedRowHandle].Cells[columnIndex];
                if (grid.CurrentCell != cell) grid.CurrentCell = cell;
            }
            catch (InvalidOperationException) { }
            finally { syncing = false; }
        }

        private void PushSelection()
        {
            DataGridView grid = Grid;
            if (grid == null || grid.Columns.Count == 0) return;
            syncing = true;
            try
            {
                HashSet<int> wanted = new HashSet<int>(GetSelectedRows());
                foreach (DataGridViewRow row in grid.SelectedRows.Cast<DataGridViewRow>().ToList())
                    if (!wanted.Contains(row.Index)) row.Selected = false;
                foreach (int handle in wanted)
                    if (handle < grid.RowCount && !grid.Rows[handle].Selected) grid.Rows[handle].Selected = true;
            }
            finally { syncing = false; }
        }

        private void OnGridVisibleChanged(object sender, EventArgs e)
        {
            PushCurrentCell();
            PushSelection();
        }

        private void OnCellValueNeeded(object sender, DataGridViewCellValueEventArgs e)
        {
            GridColumn column = ColumnAt(e.ColumnIndex);
            if (column == null) return;
            Type type = GetColumnType(column);
            e.Value = type == typeof(bool) || typeof(Image).IsAssignableFrom(type) ? GetRowCellValue(e.RowIndex, column) : GetRowCellDisplayText(e.RowIndex, column);
        }

        private void OnCellValuePushed(object sender, DataGridViewCellValueEventArgs e)
        {
            GridColumn column = ColumnAt(e.ColumnIndex);
            if (column != null) SetRowCellValue(e.RowIndex, column, e.Value);
        }

        internal virtual RepositoryItem GetRowCellEditor(int rowHandle, GridColumn column) { return column.ColumnEdit; }

        private void OnCellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            CancelEventArgs args = new CancelEventArgs();
            ShowingEditor?.Invoke(this, args);
            e.Cancel = args.Cancel;
            GridColumn column = ColumnAt(e.ColumnIndex);
            RepositoryItem item = args.Cancel || column == null ? null : GetRowCellEditor(e.RowIndex, column);
            if (item == null || item is BaseRepositoryItemCheckEdit) return;
            e.Cancel = true;
            if (!item.ReadOnly) ShowEditor(item, e.RowIndex, column, e.ColumnIndex);
        }

        private void ShowEditor(RepositoryItem item, int rowHandle, GridColumn column, int gridColumnIndex)
        {
            CloseEditor();
            DataGridView grid = Grid;
            BaseEdit editor = item.CreateEditor();
            Control control = (Control)editor;
            object original = GetRowCellValue(rowHandle, column);
            editor.EditValue = original;
            editor.EditValueChanged += (s, e) => CellValueChanging?.Invoke(this, new CellValueChangedEventArgs(rowHandle, column, editor.EditValue));
            bool done = false;
            Action<bool> finish = commit =>
            {
                if (done) return;
                done = true;
                if (commit && !Equals(editor.EditValue, original)) SetRowCellValue(rowHandle, column, editor.EditValue);
                CloseEditor();
            };
            control.Leave += (s, e) => finish(true);
            control.KeyDown += (s, e) => { if (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Escape) { finish(e.KeyCode == Keys.Enter); grid.Focus(); } };
            control.Bounds = grid.GetCellDisplayRectangle(gridColumnIndex, rowHandle, false);
            activeEditor = control;
            syncing = true;
            try { grid.Controls.Add(control); }
            finally { syncing = false; }
            PushCurrentCell();
            control.Focus();
        }

        private void CloseEditor()
        {
            Control editor = activeEditor;
            activeEditor = null;
            if (editor == null) return;
            if (editor.Parent != null) editor.Parent.Controls.Remove(editor);
            editor.Dispose();
        }

        private void OnCurrentCellDirtyStateChanged(object sender, EventArgs e)
        {
            DataGridView grid = Grid;
            if (grid == null || !grid.IsCurrentCellDirty || grid.CurrentCell == null) return;
            GridColumn column = ColumnAt(grid.CurrentCell.ColumnIndex);
            object value = grid.CurrentCell.EditedFormattedValue;
            CellValueChanging?.Invoke(this, new CellValueChangedEventArgs(grid.CurrentCell.RowIndex, column, value));
            if (!(grid.CurrentCell is DataGridViewCheckBoxCell)) return;
            if (column != null && GetRowCellEditor(grid.CurrentCell.RowIndex, column) is BaseRepositoryItemCheckEdit check) check.RaiseCheckedChanged(grid, EventArgs.Empty);
            grid.CommitEdit(DataGridViewDataErrorContexts.Commit);
        }

        private void OnCurrentCellChanged(object sender, EventArgs e)
        {
            DataGridView grid = Grid;
            if (syncing || grid == null || grid.CurrentCell == null || !grid.ContainsFocus) return;
            DataGridViewCell cell = grid.CurrentCell;
            focusedColumn = ColumnAt(cell.ColumnIndex);
            int handle = cell.RowIndex;
            if (handle == focusedRowHandle) return;
            focusedRowHandle = handle;
            FocusedRowChanged?.Invoke(this, new FocusedRowChangedEventArgs(handle));
        }

        private void OnGridSelectionChanged(object sender, EventArgs e)
        {
            DataGridView grid = Grid;
            if (syncing || grid == null || !grid.ContainsFocus) return;
            selected.Clear();
            foreach (DataGridViewRow row in grid.SelectedRows) selected.Add(row.Index);
            RaiseSelectionChanged(CollectionChangeAction.Refresh, GridControl.InvalidRowHandle);
        }

        private void OnColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            GridColumn column = ColumnAt(e.ColumnIndex);
            if (e.Button != MouseButtons.Left || column == null || column.OptionsColumn.AllowSort == DevExpress.Utils.DefaultBoolean.False || !AllowSort) return;
            // Only one sort column is kept. Clicking another header replaces it, and clicking the
            // same header again flips the direction. DevExpress can also add further sort columns
            // with Shift+click, which this stub does not support.
            sortDescending = sortColumn == column && !sortDescending;
            sortColumn = column;
            Rebuild();
        }

        internal virtual bool AllowSort { get { return true; } }

        private void OnColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
            GridColumn column = e.Column.Tag as GridColumn;
            if (!syncing && column != null) column.SetWidth(e.Column.Width);
        }

        private sealed class ValueComparer : IComparer<object>
        {
            public static readonly ValueComparer Default = new ValueComparer();

            public int Compare(object x, object y)
            {
                if (x == null || y == null) return x == null ? (y == null ? 0 : -1) : 1;
                if (x is IComparable comparable && x.GetType() == y.GetType()) return comparable.CompareTo(y);
                return string.Compare(x.ToString(), y.ToString(), StringComparison.CurrentCulture);
            }
        }
    }
}
