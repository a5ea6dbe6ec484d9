/*
 * Represents one 2D measurement row with its index, kind, visibility, selection, title and
 * description, parsed by column position from delimited text.
 */
using System;

namespace PeldaNo
{
    // DB Table ShCAD2D_Measure1 Definition
    public class Review2DVO
    {
        public int Idx { get; set; }                        // ShCAD2D_Measure1.lIndex
        public CAD2D_MEASURE_KIND MeasureKind { get; set; }                 // ShCAD2D_Measure1.lKind
        public bool Visible { get; set; }                   // ShCAD2D_Measure1.bVisibled
        public bool Selected { get; set; }                  // ShCAD2D_Measure1.bSelected
        public string Title { get; set; }                   // ShCAD2D_Measure1.szTitle
        public string Description { get; set; }             // ShCAD2D_Measure1.szDesc

        public Review2DVO()
        {
        }

        public Review2DVO(string str) : this()
        {
            // Null or empty text leaves all members at their defaults.
            if (string.IsNullOrEmpty(str)) return;

            // Expects six columns in this order: index, kind, visible, selected, title and
            // description. Non-numeric text in any of the first four throws.
            string[] values = Util.GetColumnData(str);

            this.Idx = Convert.ToInt32(values[0]);        // ShCAD2D_Measure1.lIndex
            // The cast does not validate that the number is a defined kind.
            this.MeasureKind = (CAD2D_MEASURE_KIND)Convert.ToInt32(values[1]);   // ShCAD2D_Measure1.lKind
            // Any nonzero value counts as true, here and for Selected.
            this.Visible = (Convert.ToInt32(values[2]) == 0) ? false : true;
            this.Selected = (Convert.ToInt32(values[3]) == 0) ? false : true;
            this.Title = values[4];                       // ShCAD2D_Measure1.szTitle
            this.Description = values[5];                 // ShCAD2D_Measure1.szDesc
        }


    }
}
