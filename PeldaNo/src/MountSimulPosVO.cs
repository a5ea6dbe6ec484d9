/*
 * Holds a point's IDs and two positions, Pos and RefPos, read from a nine-column record.
 */
namespace PeldaNo
{
    using System.Runtime.CompilerServices;

    public class MountSimulPosVO
    {
        public int Id { get; set; }

        public string PointID { get; set; }

        public int reviewID { get; set; }

        public PeldaNo.Point3D Pos { get; set; }

        public PeldaNo.Point3D RefPos { get; set; }

        /// <summary>
        /// Both positions start at zero, so a default instance begins with non-null points.
        /// </summary>
        public MountSimulPosVO()
        {
            this.Pos = new PeldaNo.Point3D("0", "0", "0");
            this.RefPos = new PeldaNo.Point3D("0", "0", "0");
        }

        /// <summary>
        /// Chains to this(), then replaces both zero points with columns 3-5 and 6-8. Columns 0-2
        /// are Id, PointID and reviewID.
        /// </summary>
        public MountSimulPosVO(string value) : this()
        {
            string[] stcPos = Util.GetColumnData(value);
            this.Id = System.Convert.ToInt32(stcPos[0]);
            this.PointID = stcPos[1];
            this.reviewID = System.Convert.ToInt32(stcPos[2]);
            this.Pos = new PeldaNo.Point3D(stcPos[3], stcPos[4], stcPos[5]);
            this.RefPos = new PeldaNo.Point3D(stcPos[6], stcPos[7], stcPos[8]);
        }
    }
}
