/*
 * Read and write modes: DEFAULT is 0, LEAF_ASM_TO_PART is 1 and ALL_TO_PART is 2.
 */
namespace PeldaNo
{
    public enum ReadWriteModes : ushort
    {
        DEFAULT,
        LEAF_ASM_TO_PART,
        ALL_TO_PART
    }
}
