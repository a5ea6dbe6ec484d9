/*
 * Section alignment axes: X_AXIS is 0, Y_AXIS is 1 and Z_AXIS is 2.
 */
namespace PeldaNo
{
    public enum SectionAlignTypes : int
    {
        X_AXIS,
        Y_AXIS,
        Z_AXIS
    }
}
