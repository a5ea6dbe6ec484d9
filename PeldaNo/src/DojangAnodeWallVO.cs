/*
 * Parses a wall row: its ID, two switches, an offset, a position and a normal as Point3D values,
 * and four plane coefficients.
 */
using System;

namespace PeldaNo
{
    public class DojangAnodeWallVO 
    {
        public int ID { get; set; }
        public bool IsShow { get; set; }
        public bool IncludeThisWall { get; set; }
        public float Offset { get; set; }
        public Point3D vPos { get; set; }

        public Point3D vNormal { get; set; }
        public float[] Plane { get; set; }

        /// <summary>
        /// Plane is set to four zeros here. The parsing constructor writes into this same array
        /// rather than making a new one.
        /// </summary>
        public DojangAnodeWallVO()
        {
            ID = -1;
            vPos = new Point3D("0", "0", "0");
            vNormal = new Point3D("0", "0", "0");
            Plane = new float[4];
        }

        /// <summary>
        /// This constructor has no empty check. It reads 14 columns: the position from 4 to 6, the
        /// normal from 7 to 9 and the plane from 10 to 13.
        /// </summary>
        public DojangAnodeWallVO(string value) : this()
        {
            string[] values = Util.GetColumnData(value);

            this.ID = Convert.ToInt32(values[0]);
            this.IsShow = Convert.ToInt32(values[1]) == 1;
            this.IncludeThisWall = Convert.ToInt32(values[2]) == 1;
            this.Offset = Convert.ToSingle(values[3]);
            this.vPos = new Point3D(values[4], values[5], values[6]);
            this.vNormal = new Point3D(values[7], values[8], values[9]);
            // The four plane values are stored in column order, at indices 0 to 3.
            this.Plane[0] = Convert.ToSingle(values[10]);
            this.Plane[1] = Convert.ToSingle(values[11]);
            this.Plane[2] = Convert.ToSingle(values[12]);
            this.Plane[3] = Convert.ToSingle(values[13]);
        }
    }
}
