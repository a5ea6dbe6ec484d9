/*
 * Loads named colour themes by name and checks their colour pairs, the number of themes and what
 * an unknown or null name yields.
 */
using System.Drawing;
using PeldaNo.Utility.Color;
using Xunit;

namespace PeldaNo.Tests
{
    public class ColorPaletteHelperTests
    {
        [Fact]
        public void NamedTheme_GivesItsColourPairs()
        {
            ColorPaletteHelper helper = new ColorPaletteHelper("Apex");

            Assert.Equal(6, helper.Colors.Count);
            Assert.Equal(ColorTranslator.FromHtml("#CEB966").ToArgb(), helper.Colors[0].Color1.ToArgb());
            Assert.Equal(ColorTranslator.FromHtml("#A38D34").ToArgb(), helper.Colors[0].Color2.ToArgb());
            Assert.All(helper.Colors, c => Assert.Equal("Apex", c.PaletteName));

            // Setting PalettesName reloads Colors for the new theme on the same helper.
            helper.PalettesName = "Aspect";
            Assert.Equal(ColorTranslator.FromHtml("#F07F09").ToArgb(), helper.Colors[0].Color1.ToArgb());
            Assert.Equal(49, helper.GetPalettesNames().Count);
        }

        [Fact]
        public void NullUnknownOrMiscasedName_GivesNoColours()
        {
            Assert.Empty(new ColorPaletteHelper().Colors);
            Assert.Empty(new ColorPaletteHelper("No Such Theme").Colors);
            // The name match is case-sensitive: this casing finds no theme, the same as an unknown
            // name.
            Assert.Empty(new ColorPaletteHelper("Black And White").Colors);
        }
    }
}
