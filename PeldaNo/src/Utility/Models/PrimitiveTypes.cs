/*
 * Primitive shapes starting at 1, so PYRAMID is 1 and SHAPE is 11.
 */
namespace PeldaNo.Utility.Models
{
    public enum PrimitiveTypes : int
    {
        PYRAMID = 1, BOX, RECT_TORUS, CIRC_TORUS, DISH, CAP, CONE, TUBE, SPHERE, LINE_SEGMENT, SHAPE
    }
}
