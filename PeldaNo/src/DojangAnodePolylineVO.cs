/*
 * Parses a polyline row: a min and a max value, then a vertex count followed by that many x, y, z
 * triples.
 */
using System;
using System.Collections.Generic;

namespace PeldaNo
{
    public class DojangAnodePolylineVO 
    {
        /// <summary>
        /// Min and Max are private and only set by the parsing constructor, so no other code can
        /// read them.
        /// </summary>
        private float Min { get; set; }
        private float Max { get; set; }
        public int VerticesCount { get; set; }
        public List<Vertex3D> Vertices { get; set; }

        public DojangAnodePolylineVO()
        {
            this.Vertices = new List<Vertex3D>();
        }

        public DojangAnodePolylineVO(string value) : this()
        {
            if (string.IsNullOrEmpty(value)) return;

            string[] values = Util.GetColumnData(value);

            this.Min = Convert.ToSingle(values[0]);
            this.Max = Convert.ToSingle(values[1]);

            this.VerticesCount = Convert.ToInt32(values[2]);
            // Vertex triples start at column 3. A count of 3 reads columns 3 to 11.
            int offset = 3;

            for (int i = 0; i < this.VerticesCount; i++)
            {
                Vertex3D pos = new Vertex3D(values[offset], values[offset+1], values[offset+2]);
                offset += 3;

                this.Vertices.Add(pos);
            }
        }
    }
}
