/*
 * Table kinds: STEP is 0 and DESIGN follows as 1.
 */
namespace PeldaNo
{
    public enum MeasurementPoint_TableKind : int
    {
        STEP = 0,
        DESIGN
    }
}
