/*
 * Point kinds: DESIGN is fixed at 0 and MEAURE follows as 1.
 */
namespace PeldaNo
{
    public enum MeasurementPoint_PointKind : int
    {
        DESIGN = 0,
        MEAURE  
    }
}
