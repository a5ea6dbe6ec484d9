/*
 * Parses a selection box record into an ID, a visibility flag, a title, min and max corner
 * coordinates, face and line colors, and a group ID. Fields are read by fixed position from
 * Util.GetColumnData. Colors arrive as 0..1 components in red, green, blue, alpha order.
 */
using System;
using System.Drawing;

namespace PeldaNo
{
    public class SelectionBoxVO
    {
        #region Public properties

        public int ID
        {
            get;
            set;
        }

        public bool bShow
        {
            get;
            set;
        }

        public string Title
        {
            get;
            set;
        }

        public float vMinX
        {
            get;
            set;
        }

        public float vMinY
        {
            get;
            set;
        }

        public float vMinZ
        {
            get;
            set;
        }

        public float vMaxX
        {
            get;
            set;
        }

        public float vMaxY
        {
            get;
            set;
        }

        public float vMaxZ
        {
            get;
            set;
        }

        public Color colFace
        {
            get;
            set;
        }

        public Color colLine
        {
            get;
            set;
        }

        public int GroupId
        {
            get;
            set;
        }

        #endregion

        #region Constructors

        public SelectionBoxVO() { }

        /// <summary>
        /// A null or empty string leaves every property at its default. Fewer than eighteen fields
        /// throws IndexOutOfRangeException, and a trailing reserved field is not read.
        /// </summary>
        public SelectionBoxVO(string value)
        {
            if (string.IsNullOrEmpty(value))
                return;

            //'0'(label node id)
            //| '0'(status showed or not)
            //| 'UCS001'(title)
            //| '-22.999998'(xmin)
            //| '-22.877510'(ymin)
            //| '-56.000000'(zmin)
            //| '-16.000000'(xmax)
            //| '-15.653726'(ymax)
            //| '-53.697895'(zmax)
            //| '0.000000' cr1(red)
            //| '0.219608' cg1(green)
            //| '0.000000' cb1(blue)
            //| '0.180392' ca1(alpha)
            //| '0.000000' cr2(red)
            //| '0.219608' cg2(green)
            //| '0.000000' cb2(blue)
            //| '1.000000' ca2(alpha)
            //| '0'(group id)
            //| '3'(reserved)

            string[] rows = Util.GetColumnData(value);

            this.ID = Convert.ToInt32(rows[0]);
            this.bShow = Convert.ToInt32(rows[1]) == 1;
            this.Title = rows[2];

            // Coordinates are parsed with the current culture's number format.
            this.vMinX = Convert.ToSingle(rows[3]);
            this.vMinY = Convert.ToSingle(rows[4]);
            this.vMinZ = Convert.ToSingle(rows[5]);
            this.vMaxX = Convert.ToSingle(rows[6]);
            this.vMaxY = Convert.ToSingle(rows[7]);
            this.vMaxZ = Convert.ToSingle(rows[8]);

            // Components are scaled and truncated, not rounded: 0.180392 × 255 ≈ 45.99996 gives
            // 45, while 0.219608 × 255 ≈ 56.00004 gives 56.
            float f0 = Convert.ToSingle(rows[9]) * 255;
            float f1 = Convert.ToSingle(rows[10]) * 255;
            float f2 = Convert.ToSingle(rows[11]) * 255;
            float f3 = Convert.ToSingle(rows[12]) * 255;

            // Alpha goes first to FromArgb, so fields 9 to 12 become red, green, blue and alpha.
            this.colFace = Color.FromArgb((int)f3, (int)f0, (int)f1, (int)f2);

            // The same locals are reused for the line color from fields 13 to 16.
            f0 = Convert.ToSingle(rows[13]) * 255;
            f1 = Convert.ToSingle(rows[14]) * 255;
            f2 = Convert.ToSingle(rows[15]) * 255;
            f3 = Convert.ToSingle(rows[16]) * 255;

            this.colLine = Color.FromArgb((int)f3, (int)f0, (int)f1, (int)f2);

            this.GroupId = Convert.ToInt32(rows[17]);
        }

        #endregion
    }
}
