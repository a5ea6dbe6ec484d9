/*
 * Holds camera data: CameraInfoVO keeps a flat float list and a scale, and CameraViewInfoVO keeps
 * translation and rotation as Vertex3D values plus a scale.
 */
using System.Collections.Generic;

namespace PeldaNo
{
    public class CameraInfoVO
    {
        public List<float> Matrix
        {
            get;
            set;
        }

        public float Scale
        {
            get;
            set;
        }

        public CameraInfoVO()
        {
            // Matrix starts as an empty list rather than null, so callers can add values to it
            // directly.
            this.Matrix = new List<float>();
        }
    }

    public class CameraViewInfoVO
    {
        public Vertex3D Transform
        {
            get;
            set;
        }

        public Vertex3D Rotation
        {
            get;
            set;
        }

        public float Scale
        {
            get;
            set;
        }

        public CameraViewInfoVO()
        {
            this.Transform = new Vertex3D(0, 0, 0);
            this.Rotation = new Vertex3D(0, 0, 0);
        }
    }
}
