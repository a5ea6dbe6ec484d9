/*
 * Link kinds, with values 0 to 3 in declared order.
 */
namespace PeldaNo
{
    public enum VIZXML_LINK_TYPES : int
    {
        EXT_LINK,
        EXT_FILE_LINK,
        EXT_NODE_LINK,
        XML_NODE
    }
}
