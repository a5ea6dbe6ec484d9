/*
 * Parses a template row: its ID, name, size vector, RGB colour, centre-of-gravity vector, weight
 * and three text parameters.
 */
using System;
using System.Drawing;

namespace PeldaNo
{
    public class DojangAnodeTempletVO 
    {
        public int ID { get; set; }
        public string Name { get; set; }
        public Vertex3D Size { get; set; }
        public Color TempletColor { get; set; }
        public Vertex3D COG { get; set; }
        public float Weight { get; set; }
        public string Param1 { get; set; }
        public string Param2 { get; set; }
        public string Param3 { get; set; }

        /// <summary>
        /// ID starts at -1, and Size and COG start at the origin, built from the string "0".
        /// </summary>
        public DojangAnodeTempletVO()
        {
            ID = -1;
            Size = new Vertex3D("0", "0", "0");
            COG = new Vertex3D("0", "0", "0");
        }

        /// <summary>
        /// This constructor chains to this() but has no empty check, and it reads 15 columns from 0
        /// to 14.
        /// </summary>
        public DojangAnodeTempletVO(string value) : this()
        {
            string[] values = Util.GetColumnData(value);

            this.ID = Convert.ToInt32(values[0]);
            this.Name = values[1];
            this.Size = new Vertex3D(values[2], values[3], values[4]);
            // Color.FromArgb with three values gives full alpha and throws if a value falls
            // outside 0 to 255.
            this.TempletColor = Color.FromArgb(Convert.ToInt32(values[5]), Convert.ToInt32(values[6]), Convert.ToInt32(values[7]));
            this.COG = new Vertex3D(values[8], values[9], values[10]);
            this.Weight = Convert.ToSingle(values[11]);
            this.Param1 = values[12];
            this.Param2 = values[13];
            this.Param3 = values[14];
        }

    }
}
