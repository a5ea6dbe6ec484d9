// Stand-in for Aspose.Cells.Workbook and its sheet collection (a paid licence key): hands on to ClosedXML.
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using ClosedXML.Excel;

namespace Aspose.Cells
{
    /// <summary>The file format a new workbook is meant for. The stand-in always writes an Office Open XML workbook.</summary>
    public enum FileFormatType
    {
        Excel97To2003,
        Xlsx,
    }

    /// <summary>The format Workbook.Save(fileName, saveFormat) writes; the stand-in knows CSV only.</summary>
    public enum SaveFormat
    {
        CSV,
    }

    /// <summary>Options for opening a workbook; the callers pass the defaults.</summary>
    public class LoadOptions
    {
    }

    /// <summary>Thrown when a workbook cannot be opened or a sheet cannot be added.</summary>
    public class CellsException : Exception
    {
        internal CellsException(string message, Exception inner) : base(message, inner)
        {
        }
    }

    /// <summary>
    /// Licence of the library. The stand-in needs none: it keeps the file name it is given and
    /// certifies nothing.
    /// </summary>
    public class License
    {
        private string fileName;

        public void SetLicense(string licenseName)
        {
            fileName = licenseName;
        }
    }

    public class Workbook
    {
        internal readonly XLWorkbook Book;
        private readonly FileFormatType format;
        private readonly WorksheetCollection worksheets;

        /// <summary>A new workbook holds one empty sheet, "Sheet1".</summary>
        public Workbook(FileFormatType fileFormatType)
        {
            format = fileFormatType;
            Book = new XLWorkbook();
            worksheets = new WorksheetCollection(this);
            worksheets.Add("Sheet1");
        }

        /// <summary>Opens the workbook at file; a file that is not a readable workbook gives a CellsException.</summary>
        public Workbook(string file, LoadOptions loadOptions)
        {
            if (!File.Exists(file))
                throw new FileNotFoundException("Workbook not found.", file);
            format = FileFormatType.Xlsx;
            try
            {
                Book = new XLWorkbook(new MemoryStream(File.ReadAllBytes(file)));
            }
            catch (Exception ex)
            {
                throw new CellsException("The file is not a readable workbook: " + file, ex);
            }
            worksheets = new WorksheetCollection(this);
            foreach (IXLWorksheet ws in Book.Worksheets)
                worksheets.Wrap(ws);
        }

        public WorksheetCollection Worksheets
        {
            get { return worksheets; }
        }

        /// <summary>Writes the workbook to fileName, whatever its extension, as an Office Open XML workbook.</summary>
        public void Save(string fileName)
        {
            using (MemoryStream ms = new MemoryStream())
            {
                Book.SaveAs(ms);
                File.WriteAllBytes(fileName, ms.ToArray());
            }
        }

        /// <summary>
        /// Writes the first sheet's cells, as shown, to fileName as comma-separated lines in UTF-8.
        /// A value holding a comma, quote or line break is quoted, its quotes doubled.
        /// </summary>
        public void Save(string fileName, SaveFormat saveFormat)
        {
            Cells cells = worksheets[0].Cells;
            int columns = cells.MaxDataColumn + 1;
            StringBuilder csv = new StringBuilder();
            for (int r = 0; r <= cells.MaxDataRow; r++)
            {
                string[] values = new string[columns];
                for (int c = 0; c < columns; c++)
                {
                    string value = cells[r, c].StringValue;
                    values[c] = value.IndexOfAny(new[] { ',', '"', '\r', '\n' }) < 0 ? value : "\"" + value.Replace("\"", "\"\"") + "\"";
                }
                csv.Append(string.Join(",", values)).Append("\r\n");
            }
            File.WriteAllText(fileName, csv.ToString(), Encoding.UTF8);
        }
    }

    public class WorksheetCollection
    {
        private readonly Workbook workbook;
        private readonly List<Worksheet> sheets = new List<Worksheet>();

        internal WorksheetCollection(Workbook wb)
        {
            workbook = wb;
        }

        internal void Wrap(IXLWorksheet ws)
        {
            sheets.Add(new Worksheet(ws));
        }

        public int Count
        {
            get { return sheets.Count; }
        }

        public Worksheet this[int index]
        {
            get { return sheets[index]; }
        }

        /// <summary>Adds a sheet at the end; a name already used or not allowed as a sheet name gives a CellsException.</summary>
        public Worksheet Add(string sheetName)
        {
            IXLWorksheet ws;
            try
            {
                ws = workbook.Book.Worksheets.Add(sheetName);
            }
            catch (ArgumentException ex)
            {
                throw new CellsException("The sheet cannot be added: " + sheetName, ex);
            }
            Worksheet sheet = new Worksheet(ws);
            sheets.Add(sheet);
            return sheet;
        }

        public void Clear()
        {
            while (workbook.Book.Worksheets.Count > 0)
                workbook.Book.Worksheets.Delete(1);
            sheets.Clear();
        }
    }
}
