/*
 * Parses the header row of an area: its ID, a show flag, its name, paint and compartment codes, a
 * description and its face count.
 */
using System;
using System.Collections.Generic;

namespace PeldaNo
{
    public class DojangAnodeAreaVO 
    {
        public int ID { get; set; }
        public bool Show { get; set; }
        public string Name { get; set; }
        public string PaintCode { get; set; }
        public string CompartmentCode { get; set; }
        public string Description { get; set; }

        public int faceCount { get; set; }
        public List<DojangAnodeAreaFaceVO> Face { get; set; }

        /// <summary>
        /// ID starts at -1, and it stays -1 when the string is empty, because this() runs before
        /// that check.
        /// </summary>
        public DojangAnodeAreaVO()
        {
            this.ID = -1;
            this.Face = new List<DojangAnodeAreaFaceVO>();
        }
        public DojangAnodeAreaVO(string value) : this()
        {
            if (string.IsNullOrEmpty(value)) return;

            string[] values = Util.GetColumnData(value);

            this.ID = Convert.ToInt32(values[0]);
            this.Show = Convert.ToInt32(values[1]) == 1;
            this.Name = values[2];
            this.PaintCode = values[3];
            this.CompartmentCode = values[4];
            this.Description = values[5];
            // Only the count is read here. The Face list stays empty until faces are added to it
            // elsewhere, so faceCount and Face.Count can differ.
            this.faceCount = Convert.ToInt32(values[6]);
        }
    }
}
