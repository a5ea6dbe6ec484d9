/*
 * Holds one result, read from a nine-column record: a name, source and target review IDs, an
 * offset point and one disable flag per axis.
 */
namespace PeldaNo
{
    using System.Runtime.CompilerServices;

    public class MountSimulResultVO
    {
        public string Name { get; set; }

        public int srcReviewID { get; set; }

        public int targetReviewID { get; set; }

        public PeldaNo.Point3D Offset { get; set; }

        public bool DisableOffsetX { get; set; }

        public bool DisableOffsetY { get; set; }

        public bool DisableOffsetZ { get; set; }

        /// <summary>
        /// The offset starts at zero so a default instance has a non-null point.
        /// </summary>
        public MountSimulResultVO()
        {
            this.Offset = new PeldaNo.Point3D("0", "0", "0");
        }

        /// <summary>
        /// The columns are the name, the two review IDs, offset x, y and z, then the X, Y and Z
        /// disable flags. A flag is true only for 1, and the zero offset from this() is replaced.
        /// </summary>
        public MountSimulResultVO(string value) : this()
        {
            string[] stcPos = Util.GetColumnData(value);
            this.Name = stcPos[0];
            this.srcReviewID = System.Convert.ToInt32(stcPos[1]);
            this.targetReviewID = System.Convert.ToInt32(stcPos[2]);
            this.Offset = new PeldaNo.Point3D(stcPos[3], stcPos[4], stcPos[5]);
            this.DisableOffsetX = System.Convert.ToInt32(stcPos[6]) == 1;
            this.DisableOffsetY = System.Convert.ToInt32(stcPos[7]) == 1;
            this.DisableOffsetZ = System.Convert.ToInt32(stcPos[8]) == 1;
        }
    }
}
