/*
 * Values are ordinals 0 to 4, so Size_24 is 2, not 24.
 */
namespace PeldaNo
{
    public enum SelectionBoxFontSize : ushort
    {
        Size_12,
        Size_14,
        Size_24,
        Size_40,
        Size_52
    }
}
