/*
 * Transform simulation switch: NotUsed is 0 and Used is 1.
 */
namespace PeldaNo
{
    public enum SimulationTransformType : int
    {
        NotUsed = 0,
        Used
    }
}
