using System.Xml;

namespace PeldaNo
{
    /// <summary>
    /// The 2D projection vertices that the viewer writes to an XML file. The caller deletes the
    /// file right after construction, so the constructor reads all of it.
    /// </summary>
    public class Projection2DVO
    {
        public XmlDocument Document { get; private set; }

        public Projection2DVO(string fileName)
        {
            XmlDocument document = new XmlDocument();
            document.XmlResolver = null;
            document.Load(fileName);
            this.Document = document;
        }
    }
}
