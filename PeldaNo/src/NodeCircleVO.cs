/*
 * Reads a circle's index, diameter and center coordinates from a five-column record. Bad or
 * missing columns are tolerated one field at a time.
 */
namespace PeldaNo
{
    using System;
    using System.Runtime.CompilerServices;

    public class NodeCircleVO
    {
        public int Index { get; set; }

        public float Diameter { get; set; }

        public float CenterX { get; set; }

        public float CenterY { get; set; }

        public float CenterZ { get; set; }

        public NodeCircleVO()
        {
        }

        /// <summary>
        /// Each column is parsed in its own try block, so one bad or missing value leaves only its
        /// field at 0. With three columns, Index, Diameter and CenterX are set, and the
        /// out-of-range reads for CenterY and CenterZ are caught, leaving them 0. Null or empty
        /// input sets nothing.
        /// </summary>
        public NodeCircleVO(string str)
        {
            if (!string.IsNullOrEmpty(str))
            {
                string[] stcValues = Util.GetColumnData(str);
                try
                {
                    this.Index = Convert.ToInt32(stcValues[0]);
                }
                catch (Exception)
                {
                }
                // temp is reused for every field. float.TryParse sets it to 0 on failure, but a
                // field is assigned only when parsing succeeds, using the current culture's number
                // format.
                float temp = 0f;
                try
                {
                    if (float.TryParse(stcValues[1], out temp))
                    {
                        this.Diameter = temp;
                    }
                }
                catch (Exception)
                {
                }
                try
                {
                    if (float.TryParse(stcValues[2], out temp))
                    {
                        this.CenterX = temp;
                    }
                }
                catch (Exception)
                {
                }
                try
                {
                    if (float.TryParse(stcValues[3], out temp))
                    {
                        this.CenterY = temp;
                    }
                }
                catch (Exception)
                {
                }
                try
                {
                    if (float.TryParse(stcValues[4], out temp))
                    {
                        this.CenterZ = temp;
                    }
                }
                catch (Exception)
                {
                }
            }
        }
    }
}
