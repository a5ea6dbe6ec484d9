using System;

namespace PeldaNo
{
    /// <summary>
    /// A point or direction in double precision, for rows whose coordinates need it.
    /// </summary>
    public class Vertex3DD
    {
        public double X { get; set; }

        public double Y { get; set; }

        public double Z { get; set; }

        /// <summary>
        /// Columns of a viewer row; a text that is not a number throws.
        /// </summary>
        public Vertex3DD(string x, string y, string z)
        {
            this.X = Convert.ToDouble(x);
            this.Y = Convert.ToDouble(y);
            this.Z = Convert.ToDouble(z);
        }
    }
}
