/*
 * Declares an empty, memberless internal class in the PeldaNo namespace.
 */
namespace PeldaNo
{
    class NamespaceDoc
    {
    }
}
