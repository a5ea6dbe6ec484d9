/*
 * Selectable node filters: NSNODE_ALL is 0 and NSNODE_OPAQUE_OBJECT is 1.
 */
namespace PeldaNo
{
    public enum SelectableNodeMode : ushort
    {
        NSNODE_ALL,
        NSNODE_OPAQUE_OBJECT,
    }
}
