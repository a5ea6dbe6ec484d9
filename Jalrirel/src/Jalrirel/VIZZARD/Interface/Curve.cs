using System.Collections.Generic;
using System.IO;

using PeldaNo;

namespace Jalrirel.VIZZARD.Interface
{
    /// <summary>
    /// A curve of the offset-curve API: its points, a normal per point, and the plane that cut it.
    /// </summary>
    public class Curve
    {
        public List<Vertex3D> Points { get; set; }

        public List<Vertex3D> Normals { get; set; }

        public Vertex3D CutPlanePos { get; set; }

        public Vertex3D CutPlaneNormal { get; set; }

        public Curve()
        {
            Points = new List<Vertex3D>();
            Normals = new List<Vertex3D>();
            CutPlanePos = new Vertex3D();
            CutPlaneNormal = new Vertex3D();
        }

        /// <summary>
        /// One curve block as the viewer reads it (little-endian): an Int32 point count, the xyz
        /// points, the xyz normals, the xyz cut-plane position and the xyz cut-plane normal.
        /// </summary>
        public byte[] ToBiniry()
        {
            using (MemoryStream ms = new MemoryStream())
            using (BinaryWriter bw = new BinaryWriter(ms))
            {
                bw.Write(Points.Count);
                foreach (Vertex3D v in Points)
                {
                    bw.Write(v.X); bw.Write(v.Y); bw.Write(v.Z);
                }
                foreach (Vertex3D v in Normals)
                {
                    bw.Write(v.X); bw.Write(v.Y); bw.Write(v.Z);
                }
                bw.Write(CutPlanePos.X); bw.Write(CutPlanePos.Y); bw.Write(CutPlanePos.Z);
                bw.Write(CutPlaneNormal.X); bw.Write(CutPlaneNormal.Y); bw.Write(CutPlaneNormal.Z);
                bw.Flush();
                return ms.ToArray();
            }
        }
    }
}
