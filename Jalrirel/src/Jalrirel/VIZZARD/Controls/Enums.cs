/*
 * Declares parameterless delegates that return PeldaNo review styles, and an enum of
 * distance-measure text alignments.
 */
namespace Jalrirel.VIZZARD.Controls
{
    public delegate PeldaNo.ReviewExtStyle GetReviewDelegate();

    public delegate PeldaNo.ReviewStyle GetReviewStyleDelegate();

    public enum MEASURE_DISTANCE_TEXTALIGNMENT
    {
        BOTTOM,
        TOP,
        OUT,
        IN,
    }
}
