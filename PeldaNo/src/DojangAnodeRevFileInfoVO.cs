/*
 * Parses file information from a row: three flags, then the project and lot numbers and the
 * object's name, type, index and code.
 */
using System;

namespace PeldaNo
{
    public class DojangAnodeRevFileInfoVO 
    {
        public bool Symmetry { get; set; }
        public bool Panel { get; set; }
        public bool Part { get; set; }

        public string ProjNo { get; set;}
        public string LotNo { get; set; }
        public string ObjectName { get; set; }
        public string ObjectType { get; set; }
        public string ObjectIndex { get; set; }
        public string ObjectCode1 { get; set; }

        /// <summary>
        /// There is no parameterless constructor. An empty string leaves the flags false and the
        /// six strings null.
        /// </summary>
        public DojangAnodeRevFileInfoVO(string value) 
        {
            if (string.IsNullOrEmpty(value)) return;

            string[] values = Util.GetColumnData(value);

            // A flag is true only when its column parses to 1, so any other number gives false.
            this.Symmetry = Convert.ToInt32(values[0]) == 1;
            this.Panel = Convert.ToInt32(values[1]) == 1;
            this.Part = Convert.ToInt32(values[2]) == 1;

            this.ProjNo = values[3];
            this.LotNo = values[4];
            this.ObjectName = values[5];
            this.ObjectType = values[6];
            this.ObjectIndex = values[7];
            this.ObjectCode1 = values[8];
        }

    }
}
