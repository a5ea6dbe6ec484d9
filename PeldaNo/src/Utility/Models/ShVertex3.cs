using System;

namespace PeldaNo.Utility.Models
{
    /// <summary>
    /// A point or vector that the primitives use to place themselves between two points.
    /// </summary>
    public class ShVertex3
    {
        public float X { get; set; }

        public float Y { get; set; }

        public float Z { get; set; }

        public static ShVertex3 operator +(ShVertex3 a, ShVertex3 b)
        {
            return new ShVertex3 { X = a.X + b.X, Y = a.Y + b.Y, Z = a.Z + b.Z };
        }

        public static ShVertex3 operator -(ShVertex3 a, ShVertex3 b)
        {
            return new ShVertex3 { X = a.X - b.X, Y = a.Y - b.Y, Z = a.Z - b.Z };
        }

        public float GetLength()
        {
            return (float)Math.Sqrt(X * X + Y * Y + Z * Z);
        }
    }
}
