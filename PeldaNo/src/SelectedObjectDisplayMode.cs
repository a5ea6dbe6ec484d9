/*
 * Selection display styles: Color is 0, BoundBox is 1 and FullBoundBox is 2.
 */
namespace PeldaNo
{
    public enum SelectedObjectDisplayMode : ushort
    {
        Color,
        BoundBox,
        FullBoundBox
    }
}
