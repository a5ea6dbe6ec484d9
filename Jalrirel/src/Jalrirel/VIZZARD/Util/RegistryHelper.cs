/*
 * Reads and writes string values under the current user's registry hive, making sure the
 * application's configured keys exist before each write. Every method swallows its own exceptions,
 * so a failed read looks the same as a missing value.
 */
using System;
using Microsoft.Win32;

namespace Jalrirel.VIZZARD.Util
{
    public class RegistryHelper
    {
        /// <summary>
        /// When no value with the path's name sits on the root, calls CreateSubKey, which also
        /// opens an existing key.
        /// </summary>
        public static void InitRegistryConfiguration(string appRoot, string appPath)
        {
            try
            {
                Object obj = Registry.CurrentUser.GetValue(appRoot);
                if (obj == null)
                {
                    RegistryKey approot = Registry.CurrentUser.CreateSubKey(appRoot);
                }

                Object obj2 = Registry.CurrentUser.GetValue(appPath);
                if (obj2 == null)
                {
                    var app = Registry.CurrentUser.CreateSubKey(appPath);
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Returns an empty string when the key name is empty, the subkey or value is missing, or
        /// the value is not a string.
        /// </summary>
        public static string GetRegistryValue(string path , string key)
        {
            try
            {
                if (string.IsNullOrEmpty(key))
                {
                    throw new NullReferenceException(ResourceManager.GetResource("TXT0101", "Registry key is null"));
                }

                RegistryKey osk = Registry.CurrentUser.OpenSubKey(path);
                if (osk == null) return string.Empty;

                Object objValue = osk.GetValue(key);
                string strValue = (string)objValue;
                if (string.IsNullOrEmpty(strValue)) return "";

                return strValue;
            }
            catch (Exception)
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// Nothing is written when the subkey at path is missing, because it is opened, not
        /// created.
        /// </summary>
        public static void SetRegistryValue(string path, string key, string value)
        {
            try
            {
                InitRegistryConfiguration(Configuration.RegistryAppRootPath, Configuration.RegistryAppPath);

                if (string.IsNullOrEmpty(key))
                {
                    throw new NullReferenceException(ResourceManager.GetResource("TXT0101", "Registry key is null"));
                }

                RegistryKey osk = Registry.CurrentUser.OpenSubKey(path, true);
                if (osk == null) return;

                osk.SetValue(key, value, RegistryValueKind.String);
            }
            catch (Exception)
            {
            }
        }
    }
}
