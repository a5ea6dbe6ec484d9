/*
 * Builds an axis-aligned box from comma-separated text and keeps the raw text for later reads.
 */
using System;

namespace PeldaNo
{
    // GetBoundBoxInfo
    public class BoundBoxVO
    {
        private string _OriginalString;

        public float MinX { get; set; }
        public float MinY { get; set; }
        public float MinZ { get; set; }
        public float MaxX { get; set; }
        public float MaxY { get; set; }
        public float MaxZ { get; set; }
        /// <summary>
        /// Null for boxes made with the parameterless constructor, because only the string
        /// constructor stores it.
        /// </summary>
        public string OriginalString { get { return _OriginalString; } }

        public BoundBoxVO()
        {
            MinX = 0;
            MinY = 0;
            MinZ = 0;
            MaxX = 0;
            MaxY = 0;
            MaxZ = 0;
        }

        /// <summary>
        /// Six values fill the min corner and then the max corner. Three values set only the max
        /// corner and leave min at 0, so "10,20,30" gives the box (0,0,0)-(10,20,30). Any other
        /// count leaves all six values at 0. Convert.ToSingle throws on non-numeric text and
        /// follows the current culture.
        /// </summary>
        public BoundBoxVO(string str)
        {
            _OriginalString = str;
            string[] values = str.Split(',');
            if (values.Length == 6)
            {
                MinX = Convert.ToSingle(values[0]);
                MinY = Convert.ToSingle(values[1]);
                MinZ = Convert.ToSingle(values[2]);
                MaxX = Convert.ToSingle(values[3]);
                MaxY = Convert.ToSingle(values[4]);
                MaxZ = Convert.ToSingle(values[5]);
                return;
            }
            if (values.Length == 3)
            {
                MaxX = Convert.ToSingle(values[0]);
                MaxY = Convert.ToSingle(values[1]);
                MaxZ = Convert.ToSingle(values[2]);
            }
        }
    }
}
