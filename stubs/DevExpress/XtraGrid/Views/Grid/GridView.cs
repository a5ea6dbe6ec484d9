// Stand-in for DevExpress GridView (not served here): only what the program uses; a column view shown as a table with row indicators, custom-draw and click events.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Drawing;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

namespace DevExpress.XtraGrid.Views.Grid
{
    public class GridView : ColumnView
    {
        private static readonly ObjectPainter headerPainter = new ObjectPainter();

        public GridOptionsView OptionsView { get; } = new GridOptionsView();
        public GridOptionsBehavior OptionsBehavior { get; } = new GridOptionsBehavior();
        public GridOptionsSelection OptionsSelection { get; } = new GridOptionsSelection();
        public GridOptionsCustomization OptionsCustomization { get; } = new GridOptionsCustomization();
        public GridOptionsDetail OptionsDetail { get; } = new GridOptionsDetail();
        public GridOptionsPrint OptionsPrint { get; } = new GridOptionsPrint();
        public GridViewAppearances Appearance { get; } = new GridViewAppearances();
        public List<GridSummaryItem> GroupSummary { get; } = new List<GridSummaryItem>();
        public string GroupPanelText { get; set; }
        public string PreviewFieldName { get; set; }
        public int IndicatorWidth { get; set; } = -1;
        public int RowHeight { get; set; } = -1;

        public event RowCellClickEventHandler RowCellClick;
        public event RowClickEventHandler RowClick;
        public event RowCellCustomDrawEventHandler CustomDrawCell;
        public event ColumnHeaderCustomDrawEventHandler CustomDrawColumnHeader;
        public event RowIndicatorCustomDrawEventHandler CustomDrawRowIndicator;
        public event RowStyleEventHandler RowStyle;
        public event CustomRowCellEditEventHandler CustomRowCellEdit;
        public event CustomRowCellEditEventHandler CustomRowCellEditForEditing;

        internal override bool IsEditable { get { return OptionsBehavior.Editable && !OptionsBehavior.ReadOnly; } }
        internal override bool IsMultiSelect { get { return OptionsSelection.MultiSelect; } }
        internal override bool AllowSort { get { return OptionsCustomization.AllowSort; } }

        public GridHitInfo CalcHitInfo(Point pt)
        {
            DataGridView grid = Grid;
            if (grid == null) return new GridHitInfo(GridHitTest.None, GridControl.InvalidRowHandle, null);
            DataGridView.HitTestInfo hit = grid.HitTest(pt.X, pt.Y);
            GridColumn column = ColumnAt(hit.ColumnIndex);
            switch (hit.Type)
            {
                case DataGridViewHitTestType.Cell: return new GridHitInfo(GridHitTest.RowCell, hit.RowIndex, column);
                case DataGridViewHitTestType.RowHeader: return new GridHitInfo(GridHitTest.RowIndicator, hit.RowIndex, null);
                case DataGridViewHitTestType.ColumnHeader: return new GridHitInfo(GridHitTest.Column, GridControl.InvalidRowHandle, column);
                case DataGridViewHitTestType.None: return new GridHitInfo(grid.ClientRectangle.Contains(pt) ? GridHitTest.EmptyRow : GridHitTest.None, GridControl.InvalidRowHandle, null);
                default: return new GridHitInfo(GridHitTest.None, GridControl.InvalidRowHandle, null);
            }
        }

        internal override void ConfigureGrid(DataGridView grid)
        {
            base.ConfigureGrid(grid);
            grid.RowHeadersVisible = OptionsView.ShowIndicator;
            if (IndicatorWidth > 0) grid.RowHeadersWidth = IndicatorWidth;
            grid.AutoSizeColumnsMode = OptionsView.ColumnAutoWidth ? DataGridViewAutoSizeColumnsMode.Fill : DataGridViewAutoSizeColumnsMode.None;
            grid.CellBorderStyle = OptionsView.ShowVertLines ? DataGridViewCellBorderStyle.Single : DataGridViewCellBorderStyle.SingleHorizontal;
            if (RowHeight > 0) grid.RowTemplate.Height = RowHeight;
        }

        internal override void Attach()
        {
            DataGridView grid = GridControl.Grid;
            grid.CellFormatting += OnCellFormatting;
            grid.CellPainting += OnCellPainting;
            grid.CellMouseClick += OnCellMouseClick;
            base.Attach();
        }

        internal override void Detach()
        {
            DataGridView grid = GridControl.Grid;
            grid.CellFormatting -= OnCellFormatting;
            grid.CellPainting -= OnCellPainting;
            grid.CellMouseClick -= OnCellMouseClick;
            base.Detach();
        }

        private AppearanceObject GetRowAppearance(int rowHandle)
        {
            AppearanceObject appearance = new AppearanceObject();
            RowStyle?.Invoke(this, new RowStyleEventArgs(rowHandle, appearance));
            return appearance;
        }

        private void OnCellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (e.RowIndex < 0 || e.ColumnIndex < 0) return;
            GridColumn column = ColumnAt(e.ColumnIndex);
            AppearanceObject row = GetRowAppearance(e.RowIndex);
            Color back = column != null && !column.AppearanceCell.BackColor.IsEmpty ? column.AppearanceCell.BackColor : row.BackColor;
            Color fore = column != null && !column.AppearanceCell.ForeColor.IsEmpty ? column.AppearanceCell.ForeColor : row.ForeColor;
            if (!back.IsEmpty) e.CellStyle.BackColor = back;
            if (!fore.IsEmpty) e.CellStyle.ForeColor = fore;
            if (row.Font != null) e.CellStyle.Font = row.Font;
            if (!Appearance.SelectedRow.BackColor.IsEmpty) e.CellStyle.SelectionBackColor = Appearance.SelectedRow.BackColor;
            if (!Appearance.FocusedRow.BackColor.IsEmpty && e.RowIndex == FocusedRowHandle) e.CellStyle.SelectionBackColor = Appearance.FocusedRow.BackColor;
            if (!Appearance.FocusedRow.ForeColor.IsEmpty && e.RowIndex == FocusedRowHandle) e.CellStyle.SelectionForeColor = Appearance.FocusedRow.ForeColor;
        }

        private void OnCellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            if (e.RowIndex >= 0 && e.ColumnIndex < 0) PaintIndicator(e);
            else if (e.RowIndex < 0 && e.ColumnIndex >= 0) PaintHeader(e);
            else if (e.RowIndex >= 0 && e.ColumnIndex >= 0) PaintCell(e);
        }

        private void PaintIndicator(DataGridViewCellPaintingEventArgs e)
        {
            if (CustomDrawRowIndicator == null) return;
            IndicatorObjectInfoArgs info = new IndicatorObjectInfoArgs { Graphics = e.Graphics, Bounds = e.CellBounds };
            AppearanceObject appearance = new AppearanceObject { ForeColor = SystemColors.ControlText };
            CustomDrawRowIndicator(this, new RowIndicatorCustomDrawEventArgs(e.RowIndex, info, appearance));
            // With a handler attached, the indicator gets only its background and the handler's
            // display text, drawn in the appearance colour, and is always marked handled;
            // DevExpress would also draw its default indicator, such as the focused-row arrow,
            // unless the handler sets Handled.
            e.PaintBackground(e.ClipBounds, false);
            if (!string.IsNullOrEmpty(info.DisplayText)) DrawText(e.Graphics, info.DisplayText, e.CellStyle.Font, appearance, e.CellBounds);
            e.Handled = true;
        }

        private void PaintHeader(DataGridViewCellPaintingEventArgs e)
        {
            if (CustomDrawColumnHeader == null) return;
            GridColumn column = ColumnAt(e.ColumnIndex);
            GridColumnInfoArgs info = new GridColumnInfoArgs { Graphics = e.Graphics, Bounds = e.CellBounds, Column = column, Caption = column == null ? "" : column.GetCaption() };
            ColumnHeaderCustomDrawEventArgs args = new ColumnHeaderCustomDrawEventArgs(info, headerPainter, column == null ? new AppearanceObject() : column.AppearanceHeader);
            CustomDrawColumnHeader(this, args);
            e.Handled = args.Handled;
        }

        private void PaintCell(DataGridViewCellPaintingEventArgs e)
        {
            if (CustomDrawCell == null) return;
            GridColumn column = ColumnAt(e.ColumnIndex);
            if (column == null) return;
            string text = Convert.ToString(e.FormattedValue);
            AppearanceObject appearance = new AppearanceObject { BackColor = e.CellStyle.BackColor, ForeColor = e.CellStyle.ForeColor, Font = e.CellStyle.Font };
            appearance.TextOptions.HAlignment = column.AppearanceCell.TextOptions.HAlignment;
            RowCellCustomDrawEventArgs args = new RowCellCustomDrawEventArgs(e.Graphics, e.CellBounds, appearance, e.RowIndex, column, text);
            CustomDrawCell(this, args);
            if (args.Handled) { e.Handled = true; return; }
            // Only a changed display text, back colour or fore colour makes the stub redraw the
            // cell. A handler that changes only the font or the alignment leaves the cell as the
            // grid paints it, unlike DevExpress, which draws with the changed appearance.
            if (args.DisplayText == text && appearance.BackColor == e.CellStyle.BackColor && appearance.ForeColor == e.CellStyle.ForeColor) return;
            e.CellStyle.BackColor = appearance.BackColor;
            e.PaintBackground(e.ClipBounds, (e.State & DataGridViewElementStates.Selected) != 0);
            if (e.FormattedValue is string) DrawText(e.Graphics, args.DisplayText, appearance.Font ?? e.CellStyle.Font, appearance, e.CellBounds);
            else e.PaintContent(e.ClipBounds);
            e.Handled = true;
        }

        private static void DrawText(Graphics graphics, string text, Font font, AppearanceObject appearance, Rectangle bounds)
        {
            TextFormatFlags flags = TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis;
            if (appearance.TextOptions.HAlignment == HorzAlignment.Center) flags |= TextFormatFlags.HorizontalCenter;
            else if (appearance.TextOptions.HAlignment == HorzAlignment.Far) flags |= TextFormatFlags.Right;
            TextRenderer.DrawText(graphics, text, font, bounds, appearance.ForeColor.IsEmpty ? SystemColors.ControlText : appearance.ForeColor, flags);
        }

        private void OnCellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.RowIndex < 0) return;
            Rectangle cell = Grid.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false);
            MouseEventArgs mouse = new MouseEventArgs(e.Button, e.Clicks, cell.X + e.X, cell.Y + e.Y, e.Delta);
            GridColumn column = ColumnAt(e.ColumnIndex);
            RowClick?.Invoke(this, new RowClickEventArgs(mouse, CalcHitInfo(mouse.Location)));
            if (column != null) RowCellClick?.Invoke(this, new RowCellClickEventArgs(mouse, e.RowIndex, column));
        }

        internal override RepositoryItem GetRowCellEditor(int rowHandle, GridColumn column)
        {
            // A column with no editor of its own is handed a plain text editor; left as it is, the grid edits the cell itself.
            RepositoryItem plain = column.ColumnEdit == null ? new RepositoryItemTextEdit() : null;
            CustomRowCellEditEventArgs args = new CustomRowCellEditEventArgs(rowHandle, column, column.ColumnEdit ?? plain);
            CustomRowCellEdit?.Invoke(this, args);
            // Both events are raised on every call, with the same arguments. DevExpress raises
            // CustomRowCellEditForEditing only when an in-place editor is about to open.
            CustomRowCellEditForEditing?.Invoke(this, args);
            return plain != null && args.RepositoryItem == plain && !plain.ReadOnly ? null : args.RepositoryItem;
        }
    }
}
