/*
 * Detail kinds grouped by tens; each OUT variant is its base value plus one, as in MOLD 10 and
 * OUTMOLD 11.
 */
namespace PeldaNo
{
    public enum MeasurementPointDetail_Kind : int
    {
        NONE = 0,
        MOLD = 10,
        OUTMOLD = 11,
        MOLDBEVEL = 20,
        OUTMOLDBEVEL = 21,
        MOLDNOROOTGAPBEVEL = 30,
        OUTMOLDNOROOTGAPBEVEL = 31
    }
}
