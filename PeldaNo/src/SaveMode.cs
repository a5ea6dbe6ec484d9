/*
 * Save scopes: FULL is 0, ASSEMBLY_NODE is 1 and SINGLE_NODE is 2.
 */
namespace PeldaNo
{
    public enum SaveMode : ushort
    {
        FULL,
        ASSEMBLY_NODE,
        SINGLE_NODE
    }
}
