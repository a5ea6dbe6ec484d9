// Stand-in for Aspose.Slides.Pptx shapes (auto shapes, tables, picture frames), their text and fills (a paid licence key): written out with DocumentFormat.OpenXml.
using System;
using System.Collections.Generic;
using System.Drawing;

namespace Aspose.Slides.Pptx
{
    /// <summary>
    /// Only the shape type the program uses is defined in this stub, while the Aspose.Slides shape
    /// type enum has many more.
    /// </summary>
    public enum ShapeTypeEx
    {
        Rectangle,
    }

    /// <summary>
    /// This stub knows only no fill and a solid fill, while Aspose.Slides also has gradient,
    /// pattern and picture fills.
    /// </summary>
    public enum FillTypeEx
    {
        NoFill,
        Solid,
    }

    public class ColorFormatEx
    {
        public Color Color { get; set; }
    }

    public class FillFormatEx
    {
        private readonly ColorFormatEx solidFillColor = new ColorFormatEx();

        /// <summary>Null until set: the shape or text then keeps the look its style gives it.</summary>
        public FillTypeEx? FillType { get; set; }

        public ColorFormatEx SolidFillColor
        {
            get { return solidFillColor; }
        }
    }

    public class ShapeStyleEx
    {
        private readonly ColorFormatEx lineColor = new ColorFormatEx();

        public ColorFormatEx LineColor
        {
            get { return lineColor; }
        }
    }

    /// <summary>A run of text with its own fill.</summary>
    public class PortionEx
    {
        private readonly FillFormatEx fillFormat = new FillFormatEx();

        internal PortionEx(string text)
        {
            Text = text;
        }

        public string Text { get; set; }

        public FillFormatEx FillFormat
        {
            get { return fillFormat; }
        }
    }

    public class ParagraphEx
    {
        private readonly List<PortionEx> portions = new List<PortionEx>();

        internal ParagraphEx(string text)
        {
            portions.Add(new PortionEx(text));
        }

        public List<PortionEx> Portions
        {
            get { return portions; }
        }
    }

    /// <summary>The text of a shape or table cell: one paragraph for each line of Text.</summary>
    public class TextFrameEx
    {
        private readonly List<ParagraphEx> paragraphs = new List<ParagraphEx>();

        internal TextFrameEx(string text)
        {
            Text = text;
        }

        public List<ParagraphEx> Paragraphs
        {
            get { return paragraphs; }
        }

        public string Text
        {
            get
            {
                List<string> lines = new List<string>();
                foreach (ParagraphEx p in paragraphs)
                {
                    string line = string.Empty;
                    foreach (PortionEx portion in p.Portions)
                        line += portion.Text;
                    lines.Add(line);
                }
                return string.Join("\r", lines.ToArray());
            }
            set
            {
                paragraphs.Clear();
                foreach (string line in (value ?? string.Empty).Replace("\r\n", "\r").Split('\r', '\n'))
                    paragraphs.Add(new ParagraphEx(line));
            }
        }

        /// <summary>Whether the text block is centred in its shape.</summary>
        public bool CenterText { get; set; }
    }

    /// <summary>A shape on a slide; position and size are in points.</summary>
    public abstract class ShapeEx
    {
        internal ShapeEx(float x, float y, float width, float height)
        {
            X = x;
            Y = y;
            Width = width;
            Height = height;
        }

        public float X { get; set; }

        public float Y { get; set; }

        public float Width { get; set; }

        public float Height { get; set; }
    }

    public class AutoShapeEx : ShapeEx
    {
        private readonly FillFormatEx fillFormat = new FillFormatEx();
        private readonly ShapeStyleEx shapeStyle = new ShapeStyleEx();

        internal AutoShapeEx(ShapeTypeEx shapeType, float x, float y, float width, float height) : base(x, y, width, height)
        {
            ShapeType = shapeType;
        }

        internal ShapeTypeEx ShapeType { get; private set; }

        /// <summary>Null until AddTextFrame.</summary>
        public TextFrameEx TextFrame { get; private set; }

        public FillFormatEx FillFormat
        {
            get { return fillFormat; }
        }

        public ShapeStyleEx ShapeStyle
        {
            get { return shapeStyle; }
        }

        public TextFrameEx AddTextFrame(string text)
        {
            TextFrame = new TextFrameEx(text);
            return TextFrame;
        }
    }

    public class PictureFrameEx : ShapeEx
    {
        /// <summary>
        /// The shape type is passed in but not kept by this stub, while in Aspose.Slides a picture
        /// frame takes the geometry it is given.
        /// </summary>
        internal PictureFrameEx(ShapeTypeEx shapeType, float x, float y, float width, float height, ImageEx image) : base(x, y, width, height)
        {
            Image = image;
        }

        internal ImageEx Image { get; private set; }
    }

    public class CellEx
    {
        private readonly TextFrameEx textFrame = new TextFrameEx(string.Empty);

        public TextFrameEx TextFrame
        {
            get { return textFrame; }
        }
    }

    public class RowEx
    {
        private readonly List<CellEx> cells = new List<CellEx>();

        internal RowEx(int columns, double height)
        {
            Height = height;
            for (int i = 0; i < columns; i++)
                cells.Add(new CellEx());
        }

        internal double Height { get; private set; }

        internal List<CellEx> Cells
        {
            get { return cells; }
        }

        public CellEx this[int column]
        {
            get { return cells[column]; }
        }
    }

    /// <summary>A table with the given column widths and row heights (points).</summary>
    public class TableEx : ShapeEx
    {
        private readonly List<RowEx> rows = new List<RowEx>();

        internal TableEx(float x, float y, double[] columnWidths, double[] rowHeights)
            : base(x, y, (float)Sum(columnWidths), (float)Sum(rowHeights))
        {
            ColumnWidths = (double[])columnWidths.Clone();
            foreach (double h in rowHeights)
                rows.Add(new RowEx(columnWidths.Length, h));
        }

        internal double[] ColumnWidths { get; private set; }

        public List<RowEx> Rows
        {
            get { return rows; }
        }

        private static double Sum(double[] values)
        {
            double sum = 0;
            foreach (double v in values)
                sum += v;
            return sum;
        }
    }

    public class ShapeExCollection
    {
        private readonly List<ShapeEx> shapes = new List<ShapeEx>();

        public int Count
        {
            get { return shapes.Count; }
        }

        public ShapeEx this[int index]
        {
            get { return shapes[index]; }
        }

        public void RemoveAt(int index)
        {
            shapes.RemoveAt(index);
        }

        public int AddAutoShape(ShapeTypeEx shapeType, float x, float y, float width, float height)
        {
            return Add(new AutoShapeEx(shapeType, x, y, width, height));
        }

        public int AddTable(float x, float y, double[] columnWidths, double[] rowHeights)
        {
            return Add(new TableEx(x, y, columnWidths, rowHeights));
        }

        public int AddPictureFrame(ShapeTypeEx shapeType, float x, float y, float width, float height, ImageEx image)
        {
            return Add(new PictureFrameEx(shapeType, x, y, width, height, image));
        }

        private int Add(ShapeEx shape)
        {
            shapes.Add(shape);
            return shapes.Count - 1;
        }
    }
}
