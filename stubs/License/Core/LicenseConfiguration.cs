// Stand-in for the settings of the maker's licence library (Jalrirel.License.Core.LicenseConfiguration).
namespace Jalrirel.License.Core
{
    public static class LicenseConfiguration
    {
        /// <summary>
        /// Registry key (under HKEY_CURRENT_USER) below which the program keeps, per product, how it
        /// was certified: LicenseCode, MACAddress, LicenseFile, LICENSE_SERVER_IP/PORT, ...
        /// </summary>
        public static string RegistryLicenseRoot = @"Software\Jalrirel\License";

        /// <summary>
        /// Filter of the open-file dialog that picks a licence file.
        /// </summary>
        public static string FileFilter = "License File (*.lic)|*.lic|All Files (*.*)|*.*";
    }
}
