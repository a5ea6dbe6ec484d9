/*
 * Shape simulation options; NotUsed is explicitly 0, and the others follow as 1 to 3.
 */
namespace PeldaNo
{
    public enum SimulationShapeType : int
    {
        NotUsed = 0,
        ModelAppearance,
        Hide,
        Color
    }
}
