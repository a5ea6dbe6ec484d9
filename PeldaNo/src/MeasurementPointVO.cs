/*
 * Holds one measurement point built from a delimited text row split by Util.GetColumnData:
 * identifiers, show and select flags, the point and its offset, a point kind, a run of yes/no
 * options, gap data, a linked review id, per-axis offset locks and an importance value. The string
 * constructor first runs the parameterless one, then fills every property by fixed column index,
 * so the column order is the contract between this class and whatever writes the row.
 */
namespace PeldaNo
{
    using System.Runtime.CompilerServices;
    using System.ComponentModel;

    /// <summary>
    /// A measurement point row as sent by the viewer.
    /// </summary>
    public class MeasurementPointVO
    {
        public int reviewID { get; set; }

        public int ParentID { get; set; }

        public int Id { get; set; }

        public string PointID { get; set; }

        public int LinkReviewID { get; set; }

        public bool IsShow { get; set; }

        public bool IsSelected { get; set; }

        /// <summary>
        /// Only Point carries the expandable converter, so in a property grid Offset and GapSrc are
        /// shown without it.
        /// </summary>
        [TypeConverter(typeof(ExpandableObjectConverter))]
        public PeldaNo.Point3D Point { get; set; }

        public PeldaNo.Point3D Offset { get; set; }

        public bool DisableOffsetX { get; set; }

        public bool DisableOffsetY { get; set; }

        public bool DisableOffsetZ { get; set; }

        public int importance { get; set; }

        public PeldaNo.MeasurementPoint_PointKind PointKind { get; set; }

        public bool MountSimulation { get; set; }

        public bool TargetBlock { get; set; }

        public bool BrapBlock { get; set; }

        public bool MoldBlock { get; set; }

        public bool WeldShrinkage { get; set; }

        public bool RootGab { get; set; }

        public bool Measure3DPoint { get; set; }

        public bool VerticalPoint { get; set; }

        public bool StepTable { get; set; }

        public bool DesignTable { get; set; }

        public bool Level { get; set; }

        public bool Gap { get; set; }

        public bool GapInner { get; set; }

        public bool GapSubType { get; set; }

        public bool Gap100mmDist { get; set; }

        public int GapAxis { get; set; }

        public PeldaNo.Point3D GapSrc { get; set; }

        /// <summary>
        /// Points start at the origin and LinkReviewID at -1, which the parser overwrites.
        /// </summary>
        public MeasurementPointVO()
        {
            // The string constructor replaces all three points with new objects, so these origin
            // defaults last only on the parameterless path.
            this.Point = new PeldaNo.Point3D("0", "0", "0");
            this.Offset = new PeldaNo.Point3D("0", "0", "0");
            this.GapSrc = new PeldaNo.Point3D("0", "0", "0");
            this.LinkReviewID = -1;
        }

        /// <summary>
        /// Expects at least 37 columns in this exact order; each flag is true only for the text 1,
        /// so 2 reads as false.
        /// </summary>
        public MeasurementPointVO(string value) : this()
        {
            string[] stcValues = Util.GetColumnData(value);
            // Convert.ToInt32 throws on text that is not a whole number, so one bad numeric column
            // stops the whole row from being built.
            this.reviewID = System.Convert.ToInt32(stcValues[0]);
            this.ParentID = System.Convert.ToInt32(stcValues[1]);
            this.Id = System.Convert.ToInt32(stcValues[2]);
            this.PointID = stcValues[3];
            // Reading the text "1" gives true, and "0" or "5" give false.
            this.IsShow = System.Convert.ToInt32(stcValues[4]) == 1;
            this.IsSelected = System.Convert.ToInt32(stcValues[5]) == 1;
            // Columns 6 to 8 are X, Y, Z of the point and 9 to 11 its offset.
            this.Point = new PeldaNo.Point3D(stcValues[6], stcValues[7], stcValues[8]);
            this.Offset = new PeldaNo.Point3D(stcValues[9], stcValues[10], stcValues[11]);
            // The cast does not check the integer against the enum, so an unnamed value such as 7
            // is stored as it is.
            this.PointKind = (MeasurementPoint_PointKind)System.Convert.ToInt32(stcValues[12]);
            this.MountSimulation = System.Convert.ToInt32(stcValues[13]) == 1;
            this.TargetBlock = System.Convert.ToInt32(stcValues[14]) == 1;
            this.BrapBlock = System.Convert.ToInt32(stcValues[15]) == 1;
            this.MoldBlock = System.Convert.ToInt32(stcValues[16]) == 1;
            this.WeldShrinkage = System.Convert.ToInt32(stcValues[17]) == 1;
            this.RootGab = System.Convert.ToInt32(stcValues[18]) == 1;
            this.Measure3DPoint = System.Convert.ToInt32(stcValues[19]) == 1;
            this.VerticalPoint = System.Convert.ToInt32(stcValues[20]) == 1;
            this.StepTable = System.Convert.ToInt32(stcValues[21]) == 1;
            this.DesignTable = System.Convert.ToInt32(stcValues[22]) == 1;
            this.Level = System.Convert.ToInt32(stcValues[23]) == 1;
            this.Gap = System.Convert.ToInt32(stcValues[24]) == 1;
            this.GapInner = System.Convert.ToInt32(stcValues[25]) == 1;
            this.GapSubType = System.Convert.ToInt32(stcValues[26]) == 1;
            this.Gap100mmDist = System.Convert.ToInt32(stcValues[27]) == 1;
            // Columns 28 to 30 are the gap source, then gap axis, link review id, three offset
            // locks and importance.
            this.GapSrc = new PeldaNo.Point3D(stcValues[28], stcValues[29], stcValues[30]);
            // GapAxis stays a plain integer here instead of being cast to an axis type.
            this.GapAxis = System.Convert.ToInt32(stcValues[31]);
            // This overwrites the -1 set by the chained constructor with column 32, so a row
            // cannot leave the link at -1 unless it holds -1 itself.
            this.LinkReviewID = System.Convert.ToInt32(stcValues[32]);
            this.DisableOffsetX = System.Convert.ToInt32(stcValues[33]) == 1;
            this.DisableOffsetY = System.Convert.ToInt32(stcValues[34]) == 1;
            this.DisableOffsetZ = System.Convert.ToInt32(stcValues[35]) == 1;
            // Importance is the last column read; any columns after index 36 are ignored.
            this.importance = System.Convert.ToInt32(stcValues[36]);
        }
    }
}
