/*
 * Point types: MEASUREMENT is 0 and LEVEL follows as 1.
 */
namespace PeldaNo
{
    public enum MeasurementPoint_PointType : int
    {
        MEASUREMENT = 0,
        LEVEL
    }
}
