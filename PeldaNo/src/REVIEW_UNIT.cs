/*
 * Length units valued 0 to 13 in order, from RUT_MILLIMETER to RUT_DECIMETER; RUT_MAX follows the
 * last unit as 14.
 */
namespace PeldaNo
{
    public enum REVIEW_UNIT : int
    {
        RUT_MILLIMETER,
        RUT_CENTIMETER,
        RUT_METER,
        RUT_KILOMETER,
        RUT_INCH,
        RUT_FEET,
        RUT_YARD,
        RUT_MILE,

        RUT_JA,
        RUT_GAN,
        RUT_JUNG,
        RUT_RI,
        RUT_HERI,
        RUT_DECIMETER,

        RUT_MAX
    }
}
