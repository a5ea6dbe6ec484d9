/*
 * Declares an empty internal class with no members in this namespace.
 */
namespace PeldaNo.Utility.ProcessManager
{
    class NamespaceDoc
    {
    }
}
