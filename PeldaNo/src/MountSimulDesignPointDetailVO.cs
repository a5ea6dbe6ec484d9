/*
 * Holds one design point's input position, a detail kind and six derived positions: mold and
 * out-mold, each as plain, bevel and no-rootgap bevel. Each position is paired with a flag. The
 * string constructor reads all of them from one 28-column record. The parameterless one only sets
 * the kind to NONE, leaving every point null and every flag false.
 */
namespace PeldaNo
{
    using System.Runtime.CompilerServices;

    public class MountSimulDesignPointDetailVO
    {
        /// <summary>
        /// A public field rather than a property, so property-based data binding and property grids
        /// do not see it.
        /// </summary>
        public PeldaNo.MeasurementPointDetail_Kind detailKind;

        public PeldaNo.Point3D InputPos { get; set; }

        public PeldaNo.Point3D vMoldPos { get; set; }

        public PeldaNo.Point3D vOutMoldPos { get; set; }

        public PeldaNo.Point3D vMoldBevelPos { get; set; }

        public PeldaNo.Point3D vOutMoldBevelPos { get; set; }

        public PeldaNo.Point3D vMoldNoRootgapBevelPos { get; set; }

        public PeldaNo.Point3D vOutMoldNoRootgapBevelPos { get; set; }

        public bool bMoldPos { get; set; }

        public bool bOutMoldPos { get; set; }

        public bool bMoldBevelPos { get; set; }

        public bool bOutMoldBevelPos { get; set; }

        public bool bMoldNoRootgapBevelPos { get; set; }

        public bool bOutMoldNoRootgapBevelPos { get; set; }

        public MountSimulDesignPointDetailVO()
        {
            this.detailKind = PeldaNo.MeasurementPointDetail_Kind.NONE;
        }

        /// <summary>
        /// Columns 0-2 are the input position and column 3 is the kind, cast without a range check.
        /// Columns 4-21 give the six points in groups of three, in the same order as their flags in
        /// columns 22-27.
        /// </summary>
        public MountSimulDesignPointDetailVO(string value)
        {
            string[] stcPos = Util.GetColumnData(value);
            this.InputPos = new PeldaNo.Point3D(stcPos[0], stcPos[1], stcPos[2]);
            this.detailKind = (PeldaNo.MeasurementPointDetail_Kind)System.Convert.ToInt32(stcPos[3]);
            this.vMoldPos = new PeldaNo.Point3D(stcPos[4], stcPos[5], stcPos[6]);
            this.vOutMoldPos = new PeldaNo.Point3D(stcPos[7], stcPos[8], stcPos[9]);
            this.vMoldBevelPos = new PeldaNo.Point3D(stcPos[10], stcPos[11], stcPos[12]);
            this.vOutMoldBevelPos = new PeldaNo.Point3D(stcPos[13], stcPos[14], stcPos[15]);
            this.vMoldNoRootgapBevelPos = new PeldaNo.Point3D(stcPos[16], stcPos[17], stcPos[18]);
            this.vOutMoldNoRootgapBevelPos = new PeldaNo.Point3D(stcPos[19], stcPos[20], stcPos[21]);
            // A flag is true only when its column parses to exactly 1; values such as 0, 2 or -1
            // all give false.
            this.bMoldPos = System.Convert.ToInt32(stcPos[22]) == 1;
            this.bOutMoldPos = System.Convert.ToInt32(stcPos[23]) == 1;
            this.bMoldBevelPos = System.Convert.ToInt32(stcPos[24]) == 1;
            this.bOutMoldBevelPos = System.Convert.ToInt32(stcPos[25]) == 1;
            this.bMoldNoRootgapBevelPos = System.Convert.ToInt32(stcPos[26]) == 1;
            this.bOutMoldNoRootgapBevelPos = System.Convert.ToInt32(stcPos[27]) == 1;
        }
    }
}
