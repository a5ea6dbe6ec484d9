/*
 * Represents one layer row with its index, visibility, OLE color and title, parsed by column
 * position from delimited text.
 */
using System;
using System.Drawing;

namespace PeldaNo
{
    // DB Table ShLayer Definition
    public class LayerVO
    {
        public int Index { get; set; }                      // ShLayer.lIndex
        public bool Visible { get; set; }                   // ShLayer.bVisibled 1:보인다 0:안보인다
        public Color Color { get; set; }                    // ShLayer.lColor
        public string Title { get; set; }                   // ShLayer.szTitle

        public LayerVO()
        {
        }

        public LayerVO(string str) : this()
        {
            // Null or empty text leaves Index 0, Visible false, an empty Color and a null Title.
            if (string.IsNullOrEmpty(str)) return;

            string[] values = Util.GetColumnData(str);

            this.Index = Convert.ToInt32(values[0]);        // ShLayer.lIndex
            // Any nonzero value makes the layer visible.
            this.Visible = (Convert.ToInt32(values[1]) == 0) ? false : true;
            // The integer is read as an OLE color with red in the low byte, so 255 gives red.
            this.Color = ColorTranslator.FromOle(Convert.ToInt32(values[2]));       // ShLayer.lColor
            this.Title = values[3];                         // ShLayer.szTitle
        }
    }
}
