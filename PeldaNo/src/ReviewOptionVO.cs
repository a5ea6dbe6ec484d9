using System.Drawing;

namespace PeldaNo
{
    /// <summary>
    /// The drawing style of new markups: note, line, arrow and symbol.
    /// </summary>
    public class ReviewOptionVO
    {
        public Color NoteBackColor { get; set; }

        public Color NoteBackLineColor { get; set; }

        public Color NoteFontColor { get; set; }

        public FontSize NoteFontSize { get; set; }

        public Color LineColor { get; set; }

        public float LineWidth { get; set; }

        public Color ArrowColor { get; set; }

        public float ArrowSize { get; set; }

        public Color SymbolFontColor { get; set; }

        public FontSize SymbolFontSize { get; set; }

        public Color SymbolBackColor { get; set; }

        public float SymbolSize { get; set; }
    }
}
