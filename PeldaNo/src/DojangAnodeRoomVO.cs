/*
 * Parses the header row of a room: its ID, four display switches, its name, codes and description,
 * a user-set area, and its wall and face counts.
 */
using System;
using System.Collections.Generic;

namespace PeldaNo
{
    public class DojangAnodeRoomVO 
    {
        public int ID { get; set; }
        public bool IsShowWall { get; set; }
        public bool IsShowVolume { get; set; }
        public bool IsShowInnerModel { get; set; }
        public bool IsUseDepth { get; set; }
        public string Name { get; set; }
        public string PaintCode { get; set; }
        public string CompartmentCode { get; set; }
        public string Description { get; set; }
        public double UserArea { get; set; }

        public int wallCount { get; set; }
        public List<DojangAnodeWallVO> Wall { get; set; }
        public int faceCount { get; set; }
        public List<DojangAnodeFaceVO> Face { get; set; }

        public DojangAnodeRoomVO()
        {
            this.Wall = new List<DojangAnodeWallVO>();
            this.Face = new List<DojangAnodeFaceVO>();
        }

        /// <summary>
        /// An empty string leaves the Wall and Face lists empty but not null, with the ID at 0.
        /// </summary>
        public DojangAnodeRoomVO(string value) : this()
        {
            if (string.IsNullOrEmpty(value)) return;

            string[] values = Util.GetColumnData(value);

            this.ID = Convert.ToInt32(values[0]);
            this.IsShowWall = Convert.ToInt32(values[1]) == 1;
            this.IsShowVolume = Convert.ToInt32(values[2]) == 1;
            this.IsShowInnerModel = Convert.ToInt32(values[3]) == 1;
            this.IsUseDepth = Convert.ToInt32(values[4]) == 1;
            this.Name = values[5];
            this.PaintCode = values[6];
            this.CompartmentCode = values[7];
            this.Description = values[8];
            // UserArea is parsed as a double, while the other numbers here are ints.
            this.UserArea = Convert.ToDouble(values[9]);
            // Only the counts are read. The Wall and Face lists are not filled here, so a count
            // can differ from its list's size.
            this.wallCount = Convert.ToInt32(values[10]);
            this.faceCount = Convert.ToInt32(values[11]);
        }
    }
}
