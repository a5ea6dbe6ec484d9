/*
 * Drawing tools start at 1, so default(UserviewDrawType), which is 0, matches no member.
 */
namespace PeldaNo
{
    public enum UserviewDrawType
    {
        Text = 1,
        Line = 2,
        Arrow = 3,
        Cirlcle = 4,
        Rect = 5,
        FreeCurve = 6,
        Cloud = 7,
        Pen = 8,
    }
}
