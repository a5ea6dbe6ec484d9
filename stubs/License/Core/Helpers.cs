// Stand-in for the registry and compression helpers of the maker's licence library (Jalrirel.License.Core):
// they do the same work as PeldaNo's helpers (PeldaNo.Utility.Win32), so they hand on to them.
using System.Collections.Generic;

namespace Jalrirel.License.Core
{
    /// <summary>
    /// Registry values under HKEY_CURRENT_USER, optionally gzip/Base64-encoded: PeldaNo's RegistryHelper.
    /// </summary>
    public class RegistryHelper : PeldaNo.Utility.Win32.RegistryHelper
    {
    }

    /// <summary>
    /// Gzip/Base64 strings: PeldaNo's CompressionHelper.
    /// </summary>
    public static class CompressionHelper
    {
        public static string DecompressString(string str)
        {
            return PeldaNo.Utility.Win32.CompressionHelper.DecompressString(str);
        }

        public static string PackageString(List<string> items)
        {
            return PeldaNo.Utility.Win32.CompressionHelper.PackageString(items);
        }
    }
}
