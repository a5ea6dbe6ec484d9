/*
 * Holds one route point's number, coordinates, selection flag and CoreID. Both constructors set
 * only X, Y and Z, so No and CoreID stay 0 and Select stays false.
 */
namespace PeldaNo
{
    using System.Runtime.CompilerServices;

    public class MovingRouteVO
    {
        public bool Select { get; set; }

        public int No { get; set; }

        public float X { get; set; }

        public float Y { get; set; }

        public float Z { get; set; }

        public int CoreID { get; set; }

        public MovingRouteVO()
        {
            this.X = 0f;
            this.Y = 0f;
            this.Z = 0f;
        }

        public MovingRouteVO(float x, float y, float z)
        {
            this.X = x;
            this.Y = y;
            this.Z = z;
        }
    }
}
