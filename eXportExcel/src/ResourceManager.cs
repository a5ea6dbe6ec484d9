using System.Collections.Generic;
using System.Xml;

namespace eXportExcel
{
    /// <summary>
    /// Texts of the viewer's language. The viewer writes them into the export file as
    /// Resouces/Resouce elements (key, value) when a language is loaded; without them every text
    /// keeps its default.
    /// </summary>
    public static class ResourceManager
    {
        private static Dictionary<string, string> resources = new Dictionary<string, string>();

        public static void Load(XmlDocument doc)
        {
            resources = new Dictionary<string, string>();
            foreach (XmlElement element in doc.GetElementsByTagName("Resouce"))
            {
                resources[element.GetAttribute("key")] = element.GetAttribute("value");
            }
        }

        public static string GetResource(string key, string defaultValue)
        {
            string value;
            if (resources.TryGetValue(key, out value) && !string.IsNullOrEmpty(value))
                return value;
            return defaultValue;
        }
    }
}
