// Stand-in for Aspose.Cells.Worksheet, its page setup and pictures (a paid licence key): hands on to ClosedXML.
using System;
using System.Collections.Generic;
using System.IO;
using ClosedXML.Excel;
using ClosedXML.Excel.Drawings;

namespace Aspose.Cells
{
    public class Worksheet
    {
        internal readonly IXLWorksheet Sheet;
        private readonly Cells cells;
        private readonly PageSetup pageSetup;
        private readonly PictureCollection pictures;

        internal Worksheet(IXLWorksheet ws)
        {
            Sheet = ws;
            cells = new Cells(ws);
            pageSetup = new PageSetup(ws);
            pictures = new PictureCollection(ws);
        }

        public string Name
        {
            get { return Sheet.Name; }
        }

        public Cells Cells
        {
            get { return cells; }
        }

        public PageSetup PageSetup
        {
            get { return pageSetup; }
        }

        public PictureCollection Pictures
        {
            get { return pictures; }
        }

        /// <summary>Keeps the first freezedRows rows and freezedColumns columns in view while the rest scrolls.</summary>
        public void FreezePanes(int row, int column, int freezedRows, int freezedColumns)
        {
            Sheet.SheetView.Freeze(freezedRows, freezedColumns);
        }

        /// <summary>Widens or narrows the column (zero-based) to its contents.</summary>
        public void AutoFitColumn(int columnIndex)
        {
            Sheet.Column(columnIndex + 1).AdjustToContents();
        }

        /// <summary>Sets the row (zero-based) to the height of its contents.</summary>
        public void AutoFitRow(int rowIndex)
        {
            Sheet.Row(rowIndex + 1).AdjustToContents();
        }
    }

    public class PageSetup
    {
        private readonly IXLWorksheet sheet;
        private string printTitleRows;

        internal PageSetup(IXLWorksheet ws)
        {
            sheet = ws;
        }

        /// <summary>Rows repeated on each printed page, as "$first:$last" (one-based).</summary>
        public string PrintTitleRows
        {
            get { return printTitleRows; }
            set
            {
                string[] parts = value.Replace("$", "").Split(':');
                int first = int.Parse(parts[0]);
                int last = parts.Length > 1 ? int.Parse(parts[1]) : first;
                sheet.PageSetup.SetRowsToRepeatAtTop(first, last);
                printTitleRows = value;
            }
        }
    }

    public class PictureCollection
    {
        private readonly IXLWorksheet sheet;
        private readonly List<Picture> pictures = new List<Picture>();

        internal PictureCollection(IXLWorksheet ws)
        {
            sheet = ws;
        }

        public Picture this[int index]
        {
            get { return pictures[index]; }
        }

        /// <summary>Places the image read from stream with its top-left corner in the given cell (zero-based); returns its index.</summary>
        public int Add(int upperLeftRow, int upperLeftColumn, Stream stream)
        {
            stream.Position = 0;
            IXLPicture pic = sheet.AddPicture(stream);
            Picture picture = new Picture(pic, sheet.Cell(upperLeftRow + 1, upperLeftColumn + 1));
            pictures.Add(picture);
            return pictures.Count - 1;
        }
    }

    /// <summary>A picture on a sheet; sizes and offsets (from its top-left cell) are in pixels.</summary>
    public class Picture
    {
        private readonly IXLPicture picture;
        private readonly IXLCell cell;
        private int left;
        private int top;

        internal Picture(IXLPicture pic, IXLCell topLeftCell)
        {
            picture = pic;
            cell = topLeftCell;
            picture.MoveTo(cell);
        }

        public int Width
        {
            get { return picture.Width; }
            set { picture.Width = value; }
        }

        public int Height
        {
            get { return picture.Height; }
            set { picture.Height = value; }
        }

        public int Left
        {
            get { return left; }
            set { left = value; picture.MoveTo(cell, left, top); }
        }

        public int Top
        {
            get { return top; }
            set { top = value; picture.MoveTo(cell, left, top); }
        }
    }
}
