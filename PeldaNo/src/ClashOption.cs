/*
 * Plain settings object that groups the options for one clash check: the check type, a
 * visible-only switch, three on/off range switches and their matching float values, and an integer
 * level.
 */
namespace PeldaNo
{
    public class ClashOption
    {
        public CtType ClashType { get; set; }
        public bool VisibleOnly { get; set; }
        public bool UseClearanceRange { get; set; }

        public bool UseToleranceRange { get; set; }
        public bool UseCalibrationTolerance { get; set; }

        public float ToleranceClearance { get; set; }
        public float ToleranceRange { get; set; }
        public float CalibrationTolerance { get; set; }
        public int ExceptLevel { get; set; }
    }
}
