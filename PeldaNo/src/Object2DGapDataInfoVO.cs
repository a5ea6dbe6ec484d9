/*
 * Reads gap settings from a five-column record: an axis number, base-block and Z-joint flags that
 * are true only for 1, a standard review ID and a base gap. Empty or null input leaves every value
 * at 0 or false.
 */
namespace PeldaNo
{
    using System;
    using System.Runtime.CompilerServices;

    public class Object2DGapDataInfoVO
    {
        public int GapAxis { get; set; }

        public bool BaseBlock { get; set; }

        public bool UseZJoint { get; set; }

        public int StdReviewID { get; set; }

        public float StdBaseGap { get; set; }

        public Object2DGapDataInfoVO(string value)
        {
            if (!string.IsNullOrEmpty(value))
            {
                string[] data = Util.GetColumnData(value);
                this.GapAxis = Convert.ToInt32(data[0]);
                this.BaseBlock = Convert.ToInt32(data[1]) == 1;
                this.UseZJoint = Convert.ToInt32(data[2]) == 1;
                this.StdReviewID = Convert.ToInt32(data[3]);
                this.StdBaseGap = Convert.ToSingle(data[4]);
            }
        }
    }
}
