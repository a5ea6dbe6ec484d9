/*
 * Node kinds: NODE, PART and BODY take 0 to 2, and NONE is set to 10.
 */
namespace PeldaNo
{
    public enum NodeType : int
    {
        NODE,
        PART,
        BODY,
        NONE = 10,
    }
}
