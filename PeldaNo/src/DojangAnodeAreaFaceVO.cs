/*
 * Builds one coloured face of an area from a single row: its IDs, an RGB colour, a vertex count
 * and then that many x, y, z vertex triples.
 */
using System;
using System.Collections.Generic;
using System.Drawing;

namespace PeldaNo
{
    public class DojangAnodeAreaFaceVO 
    {
        public int ID { get; set; }
        public int AreaID { get; set; }
        public int NodeID { get; set; }
        public Color FaceColor { get; set; }
        public int VerticesCount { get; set; }
        public List<Vertex3D> Vertices { get; set; }

        public DojangAnodeAreaFaceVO()
        {
            this.Vertices = new List<Vertex3D>();
        }

        /// <summary>
        /// A null or empty string leaves the IDs at 0 and the vertex list empty but not null,
        /// because this() runs first.
        /// </summary>
        public DojangAnodeAreaFaceVO(string value) : this()
        {
            if (string.IsNullOrEmpty(value)) return;

            string[] values = Util.GetColumnData(value);

            this.ID = Convert.ToInt32(values[0]);
            this.AreaID = Convert.ToInt32(values[1]);
            this.NodeID = Convert.ToInt32(values[2]);
            // Color.FromArgb with three values gives full alpha and throws if a value falls
            // outside 0 to 255.
            this.FaceColor = Color.FromArgb(Convert.ToInt32(values[3]), Convert.ToInt32(values[4]), Convert.ToInt32(values[5]));
            this.VerticesCount = Convert.ToInt32(values[6]);
            // Vertices begin at column 7, three columns each. A count of 2 reads columns 7 to 12,
            // so the row needs 13 columns in all.
            int offset = 7;

            for (int i = 0; i < this.VerticesCount; i++)
            {
                Vertex3D pos = new Vertex3D(values[offset], values[offset+1], values[offset+2]);
                offset += 3;
                this.Vertices.Add(pos);
            }
        }

    }
}
