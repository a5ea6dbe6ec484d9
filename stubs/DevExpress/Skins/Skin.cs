// Stand-in for DevExpress Skin (not served here): the skin elements of a look and feel, by name.
namespace DevExpress.Skins
{
    using System.Collections.Generic;

    public class Skin
    {
        private readonly Dictionary<string, SkinElement> elements = new Dictionary<string, SkinElement>();

        public SkinElement this[string name]
        {
            get
            {
                SkinElement element;
                if (!elements.TryGetValue(name, out element)) elements[name] = element = new SkinElement();
                return element;
            }
        }
    }
}
