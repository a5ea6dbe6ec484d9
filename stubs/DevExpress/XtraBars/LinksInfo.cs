// Stand-in for DevExpress LinksInfo (not served here): the designer's list of links; filling it fills the owner's ItemLinks.
using System.Collections.Generic;

namespace DevExpress.XtraBars
{
    public class LinksInfo : List<LinkPersistInfo>
    {
        private readonly BarItemLinkCollection links;

        internal LinksInfo(BarItemLinkCollection links) { this.links = links; }

        public new void AddRange(IEnumerable<LinkPersistInfo> infos)
        {
            foreach (LinkPersistInfo info in infos) { Add(info); links.Add(info.Item, info.BeginGroup); }
        }
    }
}
