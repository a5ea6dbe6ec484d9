/*
 * Declares an empty, memberless internal class in PeldaNo.Utility.Win32.
 */
namespace PeldaNo.Utility.Win32
{
    class NamespaceDoc
    {
    }
}
