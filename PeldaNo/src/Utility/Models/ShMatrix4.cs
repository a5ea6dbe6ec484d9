using System;

namespace PeldaNo.Utility.Models
{
    /// <summary>
    /// A 4x4 placement in 16 floats: the rotation rows at 0-2, 4-6 and 8-10 (row r, column c at
    /// r * 4 + c) and the position at 12-14, the layout the primitives copy into their 3x4 matrix.
    /// </summary>
    public class ShMatrix4
    {
        public float[] Matrix { get; set; }

        public ShMatrix4()
        {
            this.Matrix = new float[16];
            this.Matrix[0] = 1;
            this.Matrix[5] = 1;
            this.Matrix[10] = 1;
            this.Matrix[15] = 1;
        }

        /// <summary>
        /// The rotation that turns the local Z axis &lt;0,0,1&gt; onto the direction from start to
        /// end: about the axis Z x L by the angle between Z and L. Equal points give no rotation,
        /// and a direction along -Z turns half a turn about X. The position is left at zero.
        /// </summary>
        public static ShMatrix4 GetRotateMatrix(ShVertex3 start, ShVertex3 end)
        {
            ShMatrix4 result = new ShMatrix4();

            ShVertex3 l = end - start;
            float length = l.GetLength();
            if (length == 0)
                return result;

            double lx = l.X / length, ly = l.Y / length, lz = l.Z / length;

            // Z x L = (-ly, lx, 0); its length is the sine of the angle, lz its cosine.
            double ax = -ly, ay = lx;
            double sin = Math.Sqrt(ax * ax + ay * ay);
            double cos = lz;

            if (sin < 1e-9)
            {
                if (cos < 0)
                {
                    result.Matrix[5] = -1;
                    result.Matrix[10] = -1;
                }
                return result;
            }

            double kx = ax / sin, ky = ay / sin, kz = 0;
            double t = 1 - cos;

            result.Matrix[0] = Value(cos + kx * kx * t);
            result.Matrix[1] = Value(kx * ky * t - kz * sin);
            result.Matrix[2] = Value(kx * kz * t + ky * sin);

            result.Matrix[4] = Value(ky * kx * t + kz * sin);
            result.Matrix[5] = Value(cos + ky * ky * t);
            result.Matrix[6] = Value(ky * kz * t - kx * sin);

            result.Matrix[8] = Value(kz * kx * t - ky * sin);
            result.Matrix[9] = Value(kz * ky * t + kx * sin);
            result.Matrix[10] = Value(cos + kz * kz * t);

            return result;
        }

        /// <summary>
        /// Writes a negative zero as zero, so it is not printed as "-0".
        /// </summary>
        private static float Value(double v)
        {
            return v == 0 ? 0f : (float)v;
        }
    }
}
