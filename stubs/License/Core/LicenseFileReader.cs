// Stand-in for the licence file reader of the maker's licence library (Jalrirel.License.Core.LicenseFileReader).
namespace Jalrirel.License.Core
{
    public class LicenseFileReader
    {
        /// <summary>
        /// Reads a licence file. The stand-in knows no licence file format: it reads none and
        /// answers null, as for a file that cannot be read.
        /// </summary>
        public LicenseVO ReadLicense(string licenseFilePath)
        {
            return null;
        }
    }
}
