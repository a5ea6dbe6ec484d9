using System.Web;

namespace PeldaNo.Utility.Net
{
    /// <remarks>
    /// Aveva Shilhouette에서 통신모듈
    /// </remarks>
    [System.Runtime.CompilerServices.CompilerGenerated]
    class NamespaceDoc
    {
    } 
}
