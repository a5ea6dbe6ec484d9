// Stand-in for DevExpress RibbonQuickAccessToolbar (not served here): the ribbon's quick access links; its layout is kept in an XML file of item names.
using System.Linq;
using System.Xml.Linq;

namespace DevExpress.XtraBars.Ribbon
{
    public class RibbonQuickAccessToolbar
    {
        internal RibbonQuickAccessToolbar(RibbonControl ribbon) { Ribbon = ribbon; }

        public RibbonControl Ribbon { get; }
        public BarItemLinkCollection ItemLinks { get; } = new BarItemLinkCollection();

        public void SaveLayoutToXml(string xmlFile)
        {
            new XElement("QuickAccessToolbar", ItemLinks.Select(l => new XElement("Item",
                new XAttribute("Name", l.Item.Name ?? ""), new XAttribute("BeginGroup", l.BeginGroup), new XAttribute("Visible", l.Visible)))).Save(xmlFile);
        }

        // Shows the saved links again, for the items of the ribbon that are still there.
        public void RestoreLayoutFromXml(string xmlFile)
        {
            XElement root = XElement.Load(xmlFile);
            ItemLinks.Clear();
            foreach (XElement e in root.Elements("Item"))
            {
                BarItem item = Ribbon.Items.FirstOrDefault(i => i.Name == (string)e.Attribute("Name"));
                if (item == null) continue;
                BarItemLink link = ItemLinks.Add(item, (bool?)e.Attribute("BeginGroup") ?? false);
                link.Visible = (bool?)e.Attribute("Visible") ?? true;
            }
        }
    }
}
