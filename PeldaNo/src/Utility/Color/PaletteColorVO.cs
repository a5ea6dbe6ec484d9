/*
 * Holds a named pair of colors, given either as Color values or as HTML color strings.
 */
using System.Drawing;

namespace PeldaNo.Utility.Color
{
    public class PaletteColorVO
    {
        /// <summary>
        /// Palette Name
        /// </summary>
        public string PaletteName { get; set; }
        public System.Drawing.Color Color1 { get; set; }
        public System.Drawing.Color Color2 { get; set; }

        public PaletteColorVO(string Name, System.Drawing.Color color1, System.Drawing.Color color2)
        {
            this.PaletteName = Name;
            this.Color1 = color1;
            this.Color2 = color2;
        }

        /// <summary>
        /// Both strings go through ColorTranslator.FromHtml, so forms like "#RRGGBB" or known color
        /// names are accepted.
        /// </summary>
        public PaletteColorVO(string Name, string HexColor1, string HexColor2)
        {
            this.PaletteName = Name;
            this.Color1 = System.Drawing.ColorTranslator.FromHtml(HexColor1);
            this.Color2 = System.Drawing.ColorTranslator.FromHtml(HexColor2);
        }
    }
}
