/*
 * Declares an empty, compiler-generated placeholder class for this namespace.
 */
namespace PeldaNo.Utility.Models
{
    [System.Runtime.CompilerServices.CompilerGenerated]
    class NamespaceDoc
    {
    } 
}
