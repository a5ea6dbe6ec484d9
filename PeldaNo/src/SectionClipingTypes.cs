/*
 * Clipping kinds: NONE is 0, one-way is 1 and bidirectional is 2.
 */
namespace PeldaNo
{
    public enum SectionClipingTypes : ushort
    {
        NONE,
        ONE_WAY_CLIPING,
        BIDIRECTIONAL_CLIPING
    }
}
