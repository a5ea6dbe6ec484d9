/*
 * Holds one result-section entry, read from a 13-column record: a position, an offset, a panel
 * source position and four flags.
 */
namespace PeldaNo
{
    using System.Runtime.CompilerServices;

    public class MountSimulResultSectionDataVO
    {
        public PeldaNo.Point3D vPos { get; set; }
        public PeldaNo.Point3D Offset { get; set; }

        public PeldaNo.Point3D vPanelSrcPos { get; set; }

        public bool bBaseModel { get; set; }

        public bool bInner { get; set; }

        public bool bStepPos { get; set; }

        public bool bGap100mmDist { get; set; }

        /// <summary>
        /// All three points start at zero, so the parameterless form has non-null points and all
        /// flags false.
        /// </summary>
        public MountSimulResultSectionDataVO()
        {
            this.vPos = new PeldaNo.Point3D("0", "0", "0");
            this.Offset = new PeldaNo.Point3D("0", "0", "0");
            this.vPanelSrcPos = new PeldaNo.Point3D("0", "0", "0");
        }

        /// <summary>
        /// Columns 0-8 are the three points in groups of three. Columns 9-12 are flags, each true
        /// only for the exact value 1; values such as 2 give false.
        /// </summary>
        public MountSimulResultSectionDataVO(string value) : this()
        {
            string[] stcPos = Util.GetColumnData(value);
            this.vPos = new PeldaNo.Point3D(stcPos[0], stcPos[1], stcPos[2]);
            this.Offset = new PeldaNo.Point3D(stcPos[3], stcPos[4], stcPos[5]);
            this.vPanelSrcPos = new PeldaNo.Point3D(stcPos[6], stcPos[7], stcPos[8]);
            this.bBaseModel = System.Convert.ToInt32(stcPos[9]) == 1;
            this.bInner = System.Convert.ToInt32(stcPos[10]) == 1;
            this.bStepPos = System.Convert.ToInt32(stcPos[11]) == 1;
            this.bGap100mmDist = System.Convert.ToInt32(stcPos[12]) == 1;
        }
    }
}
