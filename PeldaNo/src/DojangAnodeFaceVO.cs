/*
 * Parses one face of a room from a single row: room and node IDs, a node index and, for each
 * vertex, a position followed by its normal.
 */
using System;
using System.Collections.Generic;

namespace PeldaNo
{
    public class DojangAnodeFaceVO 
    {
        public int ID { get; set; }
        public int RoomID { get; set; }
        public int NodeID { get; set; }
        public int NodeIndex { get; set; }

        public int VerticesCount { get; set; }
        public List<Vertex3DD> Vertices { get; set; }
        public List<Vertex3DD> Normals { get; set; }

        public DojangAnodeFaceVO()
        {
            this.Vertices = new List<Vertex3DD>();
            this.Normals = new List<Vertex3DD>();
        }

        /// <summary>
        /// A null or empty string leaves both lists empty but not null. Vertices and Normals are
        /// always filled together, so the same index pairs a point with its normal.
        /// </summary>
        public DojangAnodeFaceVO(string value) : this()
        {
            if (string.IsNullOrEmpty(value)) return;

            string[] values = Util.GetColumnData(value);

            this.ID = Convert.ToInt32(values[0]);
            this.RoomID = Convert.ToInt32(values[1]);
            this.NodeID = Convert.ToInt32(values[2]);
            this.NodeIndex = Convert.ToInt32(values[3]);

            this.VerticesCount = Convert.ToInt32(values[4]);
            int offset = 5;

            for (int i = 0; i < this.VerticesCount; i++)
            {
                // Each vertex takes six columns from column 5 on, position first and then normal.
                // A count of 2 reads columns 5 to 16.
                Vertex3DD pos = new Vertex3DD(values[offset], values[offset+1], values[offset+2]);
                Vertex3DD norm = new Vertex3DD(values[offset+3], values[offset+4], values[offset+5]);
                offset += 6;

                this.Vertices.Add(pos);
                this.Normals.Add(norm);
            }
        }
    }
}
