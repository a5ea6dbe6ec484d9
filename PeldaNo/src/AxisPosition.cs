/*
 * Pairs an axis with a float position along it, with no logic.
 */
namespace PeldaNo
{
    public class AxisPosition
    {
        public Axis Axis { get; set; }
        public float Postion { get; set; }


        public AxisPosition()
        {
        }
    }
}
