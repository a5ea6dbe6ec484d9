/*
 * Reads and writes INI entries through the kernel32 profile-string functions, always against the
 * file named by path; the constructor sets path, and it can be changed between calls.
 */
using System.Runtime.InteropServices;
using System.Text;

namespace PeldaNo.Utility.Win32
{
    public class IniFile
    {
        [DllImport("kernel32")]
        private static extern long WritePrivateProfileString(string section, string key, string val, string filePath);
        [DllImport("kernel32")]
        private static extern int GetPrivateProfileString(string section, string key, string def, StringBuilder retVal, int size, string filePath);
        public string path { get; set; }

        public IniFile(string INIPath)
        {
            path = INIPath;
        }

        public void IniWriteValue(string Section, string Key, string Value)
        {
            WritePrivateProfileString(Section, Key, Value, this.path);
        }

        public string IniReadValue(string Section, string Key)
        {
            StringBuilder temp = new StringBuilder(10000);
            // A missing section or key yields the empty default string, and longer values are cut
            // to fit the 10000-character buffer.
            GetPrivateProfileString(Section, Key, "", temp, 10000, this.path);
            return temp.ToString();
        }
    }
}
