// Stand-in for Aspose.Cells.Cells and Cell (a paid licence key): hands on to ClosedXML.
using System;
using System.Data;
using ClosedXML.Excel;

namespace Aspose.Cells
{
    /// <summary>The cells of one sheet. Rows and columns are zero-based.</summary>
    public class Cells
    {
        private readonly IXLWorksheet sheet;

        internal Cells(IXLWorksheet ws)
        {
            sheet = ws;
        }

        public Cell this[int row, int column]
        {
            get { return new Cell(sheet.Cell(row + 1, column + 1)); }
        }

        /// <summary>Row height in pixels (96 per inch), kept in points.</summary>
        public void SetRowHeightPixel(int row, int pixels)
        {
            sheet.Row(row + 1).Height = pixels * 72.0 / 96.0;
        }

        /// <summary>Column width in pixels, kept in characters of about seven pixels.</summary>
        public void SetColumnWidthPixel(int column, int pixels)
        {
            sheet.Column(column + 1).Width = pixels / 7.0;
        }

        public void Merge(int firstRow, int firstColumn, int totalRows, int totalColumns)
        {
            sheet.Range(firstRow + 1, firstColumn + 1, firstRow + totalRows, firstColumn + totalColumns).Merge();
        }

        /// <summary>Zero-based index of the last row holding a value; -1 when there is none.</summary>
        public int MaxDataRow
        {
            get
            {
                IXLRow row = sheet.LastRowUsed(XLCellsUsedOptions.Contents);
                return row == null ? -1 : row.RowNumber() - 1;
            }
        }

        /// <summary>Zero-based index of the last column holding a value; -1 when there is none.</summary>
        public int MaxDataColumn
        {
            get
            {
                IXLColumn column = sheet.LastColumnUsed(XLCellsUsedOptions.Contents);
                return column == null ? -1 : column.ColumnNumber() - 1;
            }
        }

        /// <summary>Zero-based index of the first column holding a value; -1 when there is none.</summary>
        public int MinDataColumn
        {
            get
            {
                IXLColumn column = sheet.FirstColumnUsed(XLCellsUsedOptions.Contents);
                return column == null ? -1 : column.ColumnNumber() - 1;
            }
        }

        /// <summary>
        /// Copies totalRows rows of totalColumns columns, from the given first cell, into a table
        /// whose columns are named Column1, Column2, ...; empty cells give DBNull.
        /// </summary>
        public DataTable ExportDataTable(int firstRow, int firstColumn, int totalRows, int totalColumns)
        {
            DataTable table = new DataTable();
            for (int c = 0; c < totalColumns; c++)
                table.Columns.Add("Column" + (c + 1), typeof(object));
            for (int r = 0; r < totalRows; r++)
            {
                DataRow dr = table.NewRow();
                for (int c = 0; c < totalColumns; c++)
                {
                    object value = this[firstRow + r, firstColumn + c].Value;
                    dr[c] = value ?? DBNull.Value;
                }
                table.Rows.Add(dr);
            }
            return table;
        }
    }

    public class Cell
    {
        private readonly IXLCell cell;

        internal Cell(IXLCell c)
        {
            cell = c;
        }

        /// <summary>
        /// The cell's value: null when empty, else a string, double, bool or DateTime. Numbers of
        /// any type are stored as numbers; other objects as their text.
        /// </summary>
        public object Value
        {
            get
            {
                switch (cell.DataType)
                {
                    case XLDataType.Number:
                        return cell.GetDouble();
                    case XLDataType.Boolean:
                        return cell.GetBoolean();
                    case XLDataType.DateTime:
                        return cell.GetDateTime();
                    case XLDataType.TimeSpan:
                        return cell.GetTimeSpan();
                    default:
                        string text = cell.GetString();
                        return text.Length == 0 ? null : text;
                }
            }
            set
            {
                if (value == null)
                    cell.Clear(XLClearOptions.Contents);
                else if (value is string)
                    cell.SetValue((string)value);
                else if (value is bool)
                    cell.SetValue((bool)value);
                else if (value is DateTime)
                    cell.SetValue((DateTime)value);
                else if (value is sbyte || value is byte || value is short || value is ushort || value is int || value is uint
                    || value is long || value is ulong || value is float || value is double || value is decimal)
                    cell.SetValue(Convert.ToDouble(value));
                else
                    cell.SetValue(value.ToString());
            }
        }

        /// <summary>The cell's value as shown, "" when empty.</summary>
        public string StringValue
        {
            get { return cell.GetFormattedString(); }
        }

        /// <summary>Copies the style's settings onto the cell; later changes to the style do not reach it.</summary>
        public void SetStyle(Style style)
        {
            style.ApplyTo(cell.Style);
        }
    }
}
