/*
 * Places one item: its own ID, the template ID it uses, and four 3D vectors for position, normal,
 * direction and side.
 */
using System;

namespace PeldaNo
{
    public class DojangAnodePosVO 
    {
        public int ID { get; set; }
        public int TempletID { get; set; }
        public Vertex3D Position { get; set; }
        public Vertex3D Normal { get; set; }
        public Vertex3D Direction { get; set; }
        public Vertex3D Side { get; set; }

        /// <summary>
        /// IDs start at -1 and the four vectors at the origin.
        /// </summary>
        public DojangAnodePosVO()
        {
            ID = -1;
            TempletID = -1;
            Position = new Vertex3D(0, 0, 0);
            Normal = new Vertex3D(0, 0, 0);
            Direction = new Vertex3D(0, 0, 0);
            Side = new Vertex3D(0, 0, 0);
        }

        /// <summary>
        /// This constructor does not chain to this() and has no empty check. It reads 14 columns:
        /// two IDs, then four vectors of three columns each from column 2.
        /// </summary>
        public DojangAnodePosVO(string value)
        {
            string[] values = Util.GetColumnData(value);

            this.ID = Convert.ToInt32(values[0]);
            this.TempletID = Convert.ToInt32(values[1]);
            this.Position = new Vertex3D(values[2], values[3], values[4]);
            this.Normal = new Vertex3D(values[5], values[6], values[7]);
            this.Direction = new Vertex3D(values[8], values[9], values[10]);
            this.Side = new Vertex3D(values[11], values[12], values[13]);
        }

    }
}
