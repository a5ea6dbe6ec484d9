/*
 * Stores and reads application settings in INI-style text files under the user's local application
 * data folder. UserConfiguration and AppConfiguration go through IniFile, while
 * ClashResultConfiguration reads and writes its filter files as raw text. Each static constructor
 * builds its file paths and creates the folder before any other member runs. Get methods always
 * read the file on disk. Set methods only stage a value in a static dictionary, and it reaches the
 * file when the matching parameterless Save runs. The Save(key, value) overloads write one value
 * straight away.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.Web;
using PeldaNo.Utility.Win32;

namespace Jalrirel.VIZZARD.Util
{
    /// <summary>
    /// Keeps three sections (general, drawing, simulation) in one UserConfiguration.ini. Each
    /// section has its own Get, GetBool, Set and Save methods, all built the same way.
    /// </summary>
    public sealed class UserConfiguration
    {
        private static string SectionName = "VIZZARD";
        private static string DrawingSectionName = "VIZZARD DRAWING";
        private static string SimulationSectionName = "VIZZARD SIMULATION";
        private static string _FullFileName;
        /// <summary>
        /// Staging dictionaries, one per section. No code here removes entries, so each
        /// parameterless Save writes every key staged since the process started.
        /// </summary>
        private static Dictionary<string, string> UserDefinedConfiguration = new Dictionary<string, string>();
        private static Dictionary<string, string> DrawingUserDefinedConfiguration = new Dictionary<string, string>();
        private static Dictionary<string, string> SimulationUserDefinedConfiguration = new Dictionary<string, string>();
        /// <summary>
        /// The folder name includes Configuration.ApplicationShortVersion, so each version of the
        /// application keeps its own file. Only the folder is created here, not the file, which is
        /// why every Get method checks that the file exists.
        /// </summary>
        static UserConfiguration()
        {
            String strDirectory = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData) + "\\Jalrirel\\VIZZARD\\" + Configuration.ApplicationShortVersion;
            String strFileName = "UserConfiguration.ini";

            _FullFileName = strDirectory + "\\" + strFileName;

            if (Directory.Exists(strDirectory) == false)
                Directory.CreateDirectory(strDirectory);
        }

        public static string GetUserConfiguration(string strUserKey)
        {
            // A missing file gives an empty string, not null. Callers therefore can't tell a
            // missing file from a key whose value is empty.
            if (!File.Exists(_FullFileName))
                return "";

            // A new IniFile is built on each call, and the value comes straight from disk. A value
            // staged with SetUserConfiguration isn't returned until Save has written it.
            IniFile ini = new IniFile(_FullFileName);
            return ini.IniReadValue(SectionName, strUserKey);
        }

        public static string GetDrawingUserConfiguration(string strUserKey)
        {
            if (!File.Exists(_FullFileName))
                return "";

            IniFile ini = new IniFile(_FullFileName);
            return ini.IniReadValue(DrawingSectionName, strUserKey);
        }

        public static string GetSimulationUserConfiguration(string strUserKey)
        {
            if (!File.Exists(_FullFileName))
                return "";

            IniFile ini = new IniFile(_FullFileName);
            return ini.IniReadValue(SimulationSectionName, strUserKey);
        }

        /// <summary>
        /// The value counts as true only if it equals "true" in any case. For example "True" gives
        /// true, while "yes" or "1" gives false. A missing file or an empty value gives
        /// bDefaultValue.
        /// </summary>
        public static bool GetUserConfigurationBool(string strUserKey, bool bDefaultValue)
        {
            if (!File.Exists(_FullFileName))
                return bDefaultValue;

            IniFile ini = new IniFile(_FullFileName);
            string str = ini.IniReadValue(SectionName, strUserKey);

            if (string.IsNullOrEmpty(str))
            {
                return bDefaultValue;
            }
            else
            {
                return str.ToLower().Equals("true") ? true : false;
            }
        }

        /// <summary>
        /// Same rules as GetUserConfigurationBool, applied to the drawing section.
        /// </summary>
        public static bool GetDrawingUserConfigurationBool(string strUserKey, bool bDefaultValue)
        {
            if (!File.Exists(_FullFileName))
                return bDefaultValue;

            IniFile ini = new IniFile(_FullFileName);
            string str = ini.IniReadValue(DrawingSectionName, strUserKey);

            if (string.IsNullOrEmpty(str))
            {
                return bDefaultValue;
            }
            else
            {
                return str.ToLower().Equals("true") ? true : false;
            }
        }

        /// <summary>
        /// Same rules as GetUserConfigurationBool, applied to the simulation section.
        /// </summary>
        public static bool GetSimulationUserConfigurationBool(string strUserKey, bool bDefaultValue)
        {
            if (!File.Exists(_FullFileName))
                return bDefaultValue;

            IniFile ini = new IniFile(_FullFileName);
            string str = ini.IniReadValue(SimulationSectionName, strUserKey);

            if (string.IsNullOrEmpty(str))
            {
                return bDefaultValue;
            }
            else
            {
                return str.ToLower().Equals("true") ? true : false;
            }
        }

        /// <summary>
        /// Adds the key or replaces its value in memory only, and the last call for a key wins.
        /// Nothing is written until Save() runs.
        /// </summary>
        public static void SetUserConfiguration(string strKey, string strValue)
        {
            if (UserDefinedConfiguration.ContainsKey(strKey))
            {
                UserDefinedConfiguration[strKey] = strValue;
            }
            else
            {
                UserDefinedConfiguration.Add(strKey, strValue);
            }
        }

        /// <summary>
        /// Stages a value for the drawing section, which SaveDrawing() writes.
        /// </summary>
        public static void SetDrawingUserConfiguration(string strKey, string strValue)
        {
            if (DrawingUserDefinedConfiguration.ContainsKey(strKey))
            {
                DrawingUserDefinedConfiguration[strKey] = strValue;
            }
            else
            {
                DrawingUserDefinedConfiguration.Add(strKey, strValue);
            }
        }

        /// <summary>
        /// Stages a value for the simulation section, which SaveSimulation() writes.
        /// </summary>
        public static void SetSimulationUserConfiguration(string strKey, string strValue)
        {
            if (SimulationUserDefinedConfiguration.ContainsKey(strKey))
            {
                SimulationUserDefinedConfiguration[strKey] = strValue;
            }
            else
            {
                SimulationUserDefinedConfiguration.Add(strKey, strValue);
            }
        }

        /// <summary>
        /// Writes every staged general-section pair into the VIZZARD section. The dictionary is not
        /// cleared afterwards.
        /// </summary>
        public static void Save()
        {
            IniFile ini = new IniFile(_FullFileName);

            foreach (KeyValuePair<string, string> dic in UserDefinedConfiguration)
            {
                ini.IniWriteValue(SectionName, dic.Key, dic.Value);
            }
        }

        /// <summary>
        /// Writes one pair at once and leaves the staging dictionary untouched. If the same key was
        /// also staged, a later Save() overwrites this value with the staged one.
        /// </summary>
        public static void Save(string strKey, string strValue)
        {
            IniFile ini = new IniFile(_FullFileName);

            ini.IniWriteValue(SectionName, strKey, strValue);
        }

        /// <summary>
        /// Writes every staged drawing pair, with the same behaviour as Save().
        /// </summary>
        public static void SaveDrawing()
        {
            IniFile ini = new IniFile(_FullFileName);

            foreach (KeyValuePair<string, string> dic in DrawingUserDefinedConfiguration)
            {
                ini.IniWriteValue(DrawingSectionName, dic.Key, dic.Value);
            }
        }

        /// <summary>
        /// Immediate single write to the drawing section. A later SaveDrawing() overwrites it if
        /// the same key is staged.
        /// </summary>
        public static void SaveDrawing(string strKey, string strValue)
        {
            IniFile ini = new IniFile(_FullFileName);

            ini.IniWriteValue(DrawingSectionName, strKey, strValue);
        }

        /// <summary>
        /// Writes every staged simulation pair, with the same behaviour as Save().
        /// </summary>
        public static void SaveSimulation()
        {
            IniFile ini = new IniFile(_FullFileName);

            foreach (KeyValuePair<string, string> dic in SimulationUserDefinedConfiguration)
            {
                ini.IniWriteValue(SimulationSectionName, dic.Key, dic.Value);
            }
        }

        /// <summary>
        /// Immediate single write to the simulation section. A later SaveSimulation() overwrites it
        /// if the same key is staged.
        /// </summary>
        public static void SaveSimulation(string strKey, string strValue)
        {
            IniFile ini = new IniFile(_FullFileName);

            ini.IniWriteValue(SimulationSectionName, strKey, strValue);
        }
	}

    /// <summary>
    /// Handles a clash filter template file and a user filter file. Both sit in the VIZZARD folder
    /// without the version subfolder, so they are shared across versions.
    /// </summary>
    public sealed class ClashResultConfiguration
    {
        private static string SectionName = "VIZZARD";
        private static string _LoadTemplateFullPath;
        private static string _LoadConfigFullPath;
        private static Dictionary<string, string> ClashResultTemplate = new Dictionary<string, string>();
        private static Dictionary<string, string> ClashResultConfig = new Dictionary<string, string>();
        public static bool IsLoadingClashMenu = false;
        static ClashResultConfiguration()
        {
            String strDirectory = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData) + "\\Jalrirel\\VIZZARD";

            // The file names depend on the product type. DAView uses one pair of names, and every
            // other product type uses the "Sh" pair.
            string strLoadTemplateFileName = Configuration.ProductMajorType == ProductMajorTypes.DAView ? "ClashTestResultFilterRules.ini" : "ShClashFilter.ini";
            string strUserConfigFileName = Configuration.ProductMajorType == ProductMajorTypes.DAView ? "AutoFilterRules.ini" : "ShUserClashFilter.ini";
            _LoadTemplateFullPath = strDirectory + "\\" + strLoadTemplateFileName;
            _LoadConfigFullPath = strDirectory + "\\" + strUserConfigFileName;
            
            if (Directory.Exists(strDirectory) == false)
                Directory.CreateDirectory(strDirectory);
        }

        public static string GetTemplateFilePath()
        {
            return _LoadTemplateFullPath;
        }

        public static string GetUserFilePath()
        {
            return _LoadConfigFullPath;
        }

        /// <summary>
        /// This isn't a real key lookup. It reads the whole file, then removes the section header,
        /// every "key=" occurrence and every CRLF, and returns what is left. For example,
        /// "[VIZZARD]\r\nRule=\r\n(A) \r\nAnd (B)\r\n" read with key Rule gives "(A) And (B)". Text
        /// from other keys would stay in the result, and a bare LF is not removed. Any exception
        /// gives an empty string.
        /// </summary>
        public static string GetClashResultTemplate(string strKey)
        {
            if (!File.Exists(_LoadTemplateFullPath))
                return "";

            try
            {
                // FileMode.Open with default sharing. The streams are closed only on the success
                // path, just before returning.
                FileStream fs = new FileStream(_LoadTemplateFullPath, FileMode.Open);
                StreamReader sr = new StreamReader(fs);

                string sLine = string.Empty;

                sLine = sr.ReadToEnd();
                sLine = sLine.Replace("[" + SectionName + "]", "");
                sLine = sLine.Replace(strKey + "=", "");
                sLine = sLine.Replace("\r\n", "");

                sr.Close();
                fs.Close();

                return sLine;
            }
            catch (Exception ex)
            {                
                return string.Empty;
            }
            
        }
        
        /// <summary>
        /// Adds the key or replaces its value in the ClashResultTemplate dictionary, and the last
        /// call wins.
        /// </summary>
        public static void SetClashResultTemplate(string strKey, string strValue)
        {
            if (ClashResultTemplate.ContainsKey(strKey))
            {
                ClashResultTemplate[strKey] = strValue;
            }
            else
            {
                ClashResultTemplate.Add(strKey, strValue);
            }
        }
        
        /// <summary>
        /// Uses the same strip-the-text parsing as GetClashResultTemplate, but on the user file. It
        /// undoes the line breaks that Save adds. Save writes "(A) \r\nAnd (B)", and reading it
        /// back gives "(A) And (B)" because only the CRLF is removed and the space before it stays.
        /// If the file holds several keys, only the requested "key=" text is removed, so the other
        /// keys' names and values appear in the result.
        /// </summary>
        public static string GetClashResultConfig(string strKey)
        {
            if (!File.Exists(_LoadConfigFullPath))
                return "";

            try
            {
                FileStream fs = new FileStream(_LoadConfigFullPath, FileMode.Open);
                StreamReader sr = new StreamReader(fs);

                string sLine = string.Empty;
                string sValue = string.Empty;

                sLine = sr.ReadToEnd();
                sLine = sLine.Replace("[" + SectionName + "]", "");
                sLine = sLine.Replace(strKey + "=", "");
                sLine = sLine.Replace("\r\n", "");

                sr.Close();
                fs.Close();

                return sLine;
            }
            catch (Exception ex)
            {
                return string.Empty;
            }

        }
        
        /// <summary>
        /// Stages a value that Save() writes. The file isn't touched until then.
        /// </summary>
        public static void SetClashResultConfig(string strKey, string strValue)
        {
            if (ClashResultConfig.ContainsKey(strKey))
            {
                ClashResultConfig[strKey] = strValue;
            }
            else
            {
                ClashResultConfig.Add(strKey, strValue);
            }
        }

        public static bool ClashResultConfigFileExists()
        {
            return File.Exists(_LoadConfigFullPath);
        }
        
        /// <summary>
        /// Rewrites the whole user file (FileMode.Create truncates it). It writes the section
        /// header, then for each key a "key=" line followed by the value. Any failure is swallowed,
        /// so the caller can't tell whether the file was written.
        /// </summary>
        public static void Save()
        {
            try
            {
                FileStream fs = new FileStream(_LoadConfigFullPath, FileMode.Create, FileAccess.Write);
                StreamWriter sw = new StreamWriter(fs);                
                sw.WriteLine("[" + SectionName + "]");

                foreach (KeyValuePair<string, string> dic in ClashResultConfig)
                {
                    sw.WriteLine(dic.Key + "=");
                    string value = dic.Value;
                    // Puts a line break after a closing parenthesis that is followed by a logical
                    // operator. For example, "(A) And (B) Or (C)" becomes "(A) \r\nAnd (B) \r\nOr
                    // (C)". The "Not" forms don't match ") And" or ") Or", so the replacement
                    // order doesn't change the result.
                    value = value.Replace(") And", ") \r\nAnd");
                    value = value.Replace(") Or", ") \r\nOr");
                    value = value.Replace(") Not And", ") \r\nNot And");
                    value = value.Replace(") Not Or", ") \r\nNot Or");
                    sw.WriteLine(value);
                }
                
                sw.Close();
                fs.Close();
            }
            catch (Exception ex)
            {
            }
        }
    }

    /// <summary>
    /// Works like the general section of UserConfiguration, but uses AppConfiguration.ini in the
    /// same versioned folder.
    /// </summary>
    public sealed class AppConfiguration
    {
        private static string SectionName = "VIZZARD";
        private static string _FullFileName;
        private static Dictionary<string, string> AppDefinedConfiguration = new Dictionary<string, string>();
        static AppConfiguration()
        {
            String strDirectory = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData) + "\\Jalrirel\\VIZZARD\\" + Configuration.ApplicationShortVersion;
            String strFileName = "AppConfiguration.ini";

            _FullFileName = strDirectory + "\\" + strFileName;
            
            if (Directory.Exists(strDirectory) == false)
                Directory.CreateDirectory(strDirectory);
        }

        public static string GetAppConfiguration(string strAppKey)
        {
            // A missing file gives an empty string, as in GetUserConfiguration.
            if (!File.Exists(_FullFileName))
                return "";

            IniFile ini = new IniFile(_FullFileName);
            return ini.IniReadValue(SectionName, strAppKey);
        }
        
        /// <summary>
        /// Returns true only for "true" in any case. A missing file or an empty value gives
        /// bDefaultValue.
        /// </summary>
        public static bool GetAppConfigurationBool(string strAppKey, bool bDefaultValue)
        {
            if (!File.Exists(_FullFileName))
                return bDefaultValue;

            IniFile ini = new IniFile(_FullFileName);
            string str = ini.IniReadValue(SectionName, strAppKey);

            if (string.IsNullOrEmpty(str))
            {
                return bDefaultValue;
            }
            else
            {
                return str.ToLower().Equals("true") ? true : false;
            }
        }
        
        /// <summary>
        /// Stages a value in memory. GetAppConfiguration doesn't see it until Save() writes it.
        /// </summary>
        public static void SetAppConfiguration(string strKey, string strValue)
        {
            if (AppDefinedConfiguration.ContainsKey(strKey))
            {
                AppDefinedConfiguration[strKey] = strValue;
            }
            else
            {
                AppDefinedConfiguration.Add(strKey, strValue);
            }
        }

        /// <summary>
        /// Writes every staged pair and keeps the dictionary, so the same pairs are written again
        /// on each call.
        /// </summary>
        public static void Save()
        {
            IniFile ini = new IniFile(_FullFileName);

            foreach (KeyValuePair<string, string> dic in AppDefinedConfiguration)
            {
                ini.IniWriteValue(SectionName, dic.Key, dic.Value);
            }
        }

        /// <summary>
        /// Writes one pair at once. A later Save() overwrites it if the same key is staged.
        /// </summary>
        public static void Save(string strKey, string strValue)
        {
            IniFile ini = new IniFile(_FullFileName);

            ini.IniWriteValue(SectionName, strKey, strValue);
        }
	}
}
