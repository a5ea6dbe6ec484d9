// Stand-in for Aspose.Cells.Style and its enumerations (a paid licence key): settings copied onto ClosedXML cell styles.
using System.Collections.Generic;
using System.Drawing;
using ClosedXML.Excel;

namespace Aspose.Cells
{
    /// <summary>
    /// Only four alignment values exist in this stub, while Aspose.Cells also defines Right, Top,
    /// Justify and others.
    /// </summary>
    public enum TextAlignmentType
    {
        General,
        Left,
        Center,
        Bottom,
    }

    public enum BorderType
    {
        LeftBorder,
        RightBorder,
        TopBorder,
        BottomBorder,
    }

    /// <summary>
    /// Only None and Thin exist in this stub, unlike Aspose.Cells, which also has dashed, medium,
    /// thick and double border lines.
    /// </summary>
    public enum CellBorderType
    {
        None,
        Thin,
    }

    public enum BackgroundType
    {
        None,
        Solid,
    }

    public class Font
    {
        public Color Color { get; set; }
    }

    /// <summary>
    /// Cell formatting: alignment, borders, fill, font colour and wrapping. A solid pattern fills
    /// the cell with ForegroundColor (white when none is set).
    /// </summary>
    public class Style
    {
        private readonly Dictionary<BorderType, KeyValuePair<CellBorderType, Color>> borders = new Dictionary<BorderType, KeyValuePair<CellBorderType, Color>>();
        private readonly Font font = new Font();

        public Style()
        {
            HorizontalAlignment = TextAlignmentType.General;
            VerticalAlignment = TextAlignmentType.Bottom;
        }

        public TextAlignmentType HorizontalAlignment { get; set; }

        public TextAlignmentType VerticalAlignment { get; set; }

        public Color BackgroundColor { get; set; }

        public Color ForegroundColor { get; set; }

        public BackgroundType Pattern { get; set; }

        public bool IsTextWrapped { get; set; }

        public Font Font
        {
            get { return font; }
        }

        public void SetBorder(BorderType borderEdge, CellBorderType borderStyle, Color borderColor)
        {
            borders[borderEdge] = new KeyValuePair<CellBorderType, Color>(borderStyle, borderColor);
        }

        /// <summary>Takes every setting of style.</summary>
        public void Copy(Style style)
        {
            HorizontalAlignment = style.HorizontalAlignment;
            VerticalAlignment = style.VerticalAlignment;
            BackgroundColor = style.BackgroundColor;
            ForegroundColor = style.ForegroundColor;
            Pattern = style.Pattern;
            IsTextWrapped = style.IsTextWrapped;
            font.Color = style.Font.Color;
            borders.Clear();
            foreach (KeyValuePair<BorderType, KeyValuePair<CellBorderType, Color>> kv in style.borders)
                borders[kv.Key] = kv.Value;
        }

        internal void ApplyTo(IXLStyle target)
        {
            target.Alignment.Horizontal = HorizontalAlignment == TextAlignmentType.Center ? XLAlignmentHorizontalValues.Center
                : HorizontalAlignment == TextAlignmentType.Left ? XLAlignmentHorizontalValues.Left : XLAlignmentHorizontalValues.General;
            target.Alignment.Vertical = VerticalAlignment == TextAlignmentType.Center ? XLAlignmentVerticalValues.Center : XLAlignmentVerticalValues.Bottom;
            target.Alignment.WrapText = IsTextWrapped;

            ApplyBorder(BorderType.LeftBorder, s => target.Border.LeftBorder = s, c => target.Border.LeftBorderColor = c);
            ApplyBorder(BorderType.RightBorder, s => target.Border.RightBorder = s, c => target.Border.RightBorderColor = c);
            ApplyBorder(BorderType.TopBorder, s => target.Border.TopBorder = s, c => target.Border.TopBorderColor = c);
            ApplyBorder(BorderType.BottomBorder, s => target.Border.BottomBorder = s, c => target.Border.BottomBorderColor = c);

            if (Pattern == BackgroundType.Solid)
            {
                target.Fill.PatternType = XLFillPatternValues.Solid;
                target.Fill.BackgroundColor = XLColor.FromColor(ForegroundColor.IsEmpty ? Color.White : ForegroundColor);
            }
            else
            {
                target.Fill.PatternType = XLFillPatternValues.None;
            }

            if (!font.Color.IsEmpty)
                target.Font.FontColor = XLColor.FromColor(font.Color);
        }

        private void ApplyBorder(BorderType edge, System.Action<XLBorderStyleValues> setStyle, System.Action<XLColor> setColor)
        {
            KeyValuePair<CellBorderType, Color> border;
            if (borders.TryGetValue(edge, out border) && border.Key == CellBorderType.Thin)
            {
                setStyle(XLBorderStyleValues.Thin);
                setColor(XLColor.FromColor(border.Value));
            }
            else
            {
                setStyle(XLBorderStyleValues.None);
            }
        }
    }
}
