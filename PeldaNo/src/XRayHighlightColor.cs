/*
 * X-ray highlight colour sources: SELECTION_COLOR is 0 and MODEL_COLOR is 1.
 */
namespace PeldaNo
{
    public enum XRayHighlightColor : ushort
    {
        SELECTION_COLOR,
        MODEL_COLOR,
    }
}
