using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Xml;

namespace Jalrirel.VIZZARD.Util
{
    /// <summary>
    /// 다국어 문자열 관리.
    /// The language file (VIZZARD.xml beside the program) holds one element per key, for example
    /// <c>&lt;Resource Key="MSG0001" ko-KR="알림" en-US="Notice" zh-CN="通知" /&gt;</c>; a language may
    /// also be a child element, and may be named by its culture ("en-US"), its two-letter code ("en")
    /// or its <see cref="LanguageType"/> name ("ENGLISH"). A key or language that the file does not
    /// hold, or no file at all, gives the default text the caller passes.
    /// </summary>
    public static class ResourceManager
    {
        private static readonly string[] KeyAttributes = { "Key", "key", "KEY", "ID", "Id", "id", "Name", "name" };

        private static readonly Dictionary<LanguageType, Dictionary<string, string>> resources = CreateTables();

        /// <summary>The language of the texts that GetResource gives.</summary>
        public static LanguageType languageType = LanguageType.KOREAN;

        /// <summary>Whether the windows take their texts from the language resources.</summary>
        public static bool UseLanguage = true;

        /// <summary>True once a language file has been read.</summary>
        public static bool IsLoaded { get; private set; }

        private static Dictionary<LanguageType, Dictionary<string, string>> CreateTables()
        {
            Dictionary<LanguageType, Dictionary<string, string>> tables = new Dictionary<LanguageType, Dictionary<string, string>>();
            foreach (LanguageType type in Enum.GetValues(typeof(LanguageType)))
            {
                tables[type] = new Dictionary<string, string>(StringComparer.Ordinal);
            }
            return tables;
        }

        /// <summary>
        /// Reads the language file and chooses the language: the one stored in the registry, else
        /// <paramref name="defaultLanguage"/>. A missing or unreadable file leaves the defaults in use.
        /// </summary>
        public static void Load(string fileName, LanguageType defaultLanguage)
        {
            languageType = defaultLanguage;
            try
            {
                string stored = PeldaNo.Utility.Win32.RegistryHelper.GetRegistryValue(Configuration.RegistryAppPath, "Language");
                if (!string.IsNullOrEmpty(stored))
                {
                    languageType = GetLanguageType(stored);
                }
            }
            catch (Exception)
            {
            }

            try
            {
                if (string.IsNullOrEmpty(fileName) || !File.Exists(fileName)) return;

                XmlDocument document = new XmlDocument();
                document.Load(fileName);

                foreach (Dictionary<string, string> table in resources.Values) table.Clear();

                foreach (XmlNode node in document.SelectNodes("//*"))
                {
                    XmlElement element = node as XmlElement;
                    if (element == null) continue;

                    string key = GetKeyAttribute(element);
                    if (string.IsNullOrEmpty(key)) continue;

                    foreach (XmlAttribute attribute in element.Attributes)
                    {
                        AddText(attribute.Name, key, attribute.Value);
                    }
                    foreach (XmlNode child in element.ChildNodes)
                    {
                        if (child is XmlElement) AddText(child.Name, key, child.InnerText);
                    }
                }

                IsLoaded = true;
            }
            catch (Exception ex)
            {
                System.Diagnostics.Trace.TraceWarning("[VIZZARD] Language file not read: " + ex.Message);
            }
        }

        private static string GetKeyAttribute(XmlElement element)
        {
            foreach (string name in KeyAttributes)
            {
                if (element.HasAttribute(name)) return element.GetAttribute(name);
            }
            return null;
        }

        private static void AddText(string languageName, string key, string text)
        {
            LanguageType type;
            if (!TryGetLanguageType(languageName, out type)) return;
            resources[type][key] = text;
        }

        /// <summary>The text of <paramref name="key"/> in the current language, else the key itself.</summary>
        public static string GetResource(string key)
        {
            return GetKeyValue(languageType, key, key);
        }

        /// <summary>The text of <paramref name="key"/> in the current language, else <paramref name="defaultValue"/>.</summary>
        public static string GetResource(string key, string defaultValue)
        {
            return GetKeyValue(languageType, key, defaultValue);
        }

        /// <summary>The text of <paramref name="key"/> in <paramref name="type"/>, else <paramref name="defaultValue"/>.</summary>
        public static string GetKeyValue(LanguageType type, string key, string defaultValue)
        {
            string text;
            Dictionary<string, string> table;
            if (key != null && resources.TryGetValue(type, out table) && table.TryGetValue(key, out text) && !string.IsNullOrEmpty(text))
            {
                return text.Replace("\\r", "\r").Replace("\\n", "\n").Replace("\\t", "\t");
            }
            return defaultValue;
        }

        /// <summary>
        /// The text of <paramref name="key"/> with each placeholder {NAME} replaced by the value at the
        /// same position. Without a text for the key, each name is shown with its value.
        /// </summary>
        public static string GetResourceFormat(string key, string[] values, string[] names)
        {
            string text = GetResource(key, null);
            int count = Math.Min(values == null ? 0 : values.Length, names == null ? 0 : names.Length);

            if (text == null)
            {
                StringBuilder builder = new StringBuilder();
                for (int i = 0; i < count; i++)
                {
                    if (i > 0) builder.Append("\t");
                    builder.Append(names[i]).Append(" : ").Append(values[i]);
                }
                return builder.ToString();
            }

            for (int i = 0; i < count; i++)
            {
                text = text.Replace("{" + names[i] + "}", values[i]);
            }
            return text;
        }

        /// <summary>The culture name of a language ("ko-KR", "en-US", "zh-CN").</summary>
        public static string GetLanguageString(LanguageType type)
        {
            switch (type)
            {
                case LanguageType.ENGLISH: return "en-US";
                case LanguageType.CHINESE: return "zh-CN";
                default: return "ko-KR";
            }
        }

        /// <summary>The language a culture name, two-letter code or language name stands for (case ignored).</summary>
        public static LanguageType GetLanguageType(string language)
        {
            LanguageType type;
            if (TryGetLanguageType(language, out type)) return type;
            throw new ArgumentException("Unknown language: " + language);
        }

        private static bool TryGetLanguageType(string language, out LanguageType type)
        {
            type = LanguageType.KOREAN;
            if (string.IsNullOrEmpty(language)) return false;

            switch (language.Trim().ToLowerInvariant())
            {
                case "ko-kr": case "ko": case "kor": case "korean":
                    type = LanguageType.KOREAN; return true;
                case "en-us": case "en": case "eng": case "english":
                    type = LanguageType.ENGLISH; return true;
                case "zh-cn": case "zh": case "chn": case "chinese":
                    type = LanguageType.CHINESE; return true;
            }
            return false;
        }
    }
}
