using System;
using System.IO;

namespace PeldaNo
{
    /// <summary>
    /// A point or direction in model space, in single precision as the viewer exchanges it.
    /// </summary>
    public class Vertex3D
    {
        public float X { get; set; }

        public float Y { get; set; }

        public float Z { get; set; }

        public Vertex3D()
        {
        }

        public Vertex3D(float x, float y, float z)
        {
            this.X = x;
            this.Y = y;
            this.Z = z;
        }

        /// <summary>
        /// Columns of a viewer row; a text that is not a number throws.
        /// </summary>
        public Vertex3D(string x, string y, string z)
        {
            this.X = Convert.ToSingle(x);
            this.Y = Convert.ToSingle(y);
            this.Z = Convert.ToSingle(z);
        }

        /// <summary>
        /// X, Y and Z as three little-endian floats, 12 bytes, the layout the viewer reads.
        /// </summary>
        public byte[] ToBiniry()
        {
            using (MemoryStream ms = new MemoryStream())
            using (BinaryWriter bw = new BinaryWriter(ms))
            {
                bw.Write(this.X);
                bw.Write(this.Y);
                bw.Write(this.Z);
                bw.Flush();
                return ms.ToArray();
            }
        }
    }
}
