// Stand-in for DevExpress BarItemLinkCollection (not served here): the links of a group, bar, menu or sub item.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace DevExpress.XtraBars
{
    public class BarItemLinkCollection : IEnumerable<BarItemLink>
    {
        private readonly List<BarItemLink> links = new List<BarItemLink>();

        internal event EventHandler Changed;

        public int Count => links.Count;
        public BarItemLink this[int index] => links[index];

        public BarItemLink Add(BarItem item) { return Add(item, false, null); }
        public BarItemLink Add(BarItem item, string keyTip) { return Add(item, false, keyTip); }
        public BarItemLink Add(BarItem item, bool beginGroup) { return Add(item, beginGroup, null); }
        /// <summary>
        /// The dropDownKeyTip and assignKeyTip arguments are ignored in this stub, so only keyTip
        /// reaches the link, unlike DevExpress, which can also set the link's drop-down key tip.
        /// </summary>
        public BarItemLink Add(BarItem item, bool beginGroup, string keyTip, string dropDownKeyTip, bool assignKeyTip) { return Add(item, beginGroup, keyTip); }

        public BarItemLink Add(BarItem item, bool beginGroup, string keyTip)
        {
            BarItemLink link = item.CreateLink();
            link.BeginGroup = beginGroup;
            link.KeyTip = keyTip;
            links.Add(link);
            Changed?.Invoke(this, EventArgs.Empty);
            return link;
        }

        public void Remove(BarItemLink link) { if (links.Remove(link)) Changed?.Invoke(this, EventArgs.Empty); }
        public void Clear() { links.Clear(); Changed?.Invoke(this, EventArgs.Empty); }

        // Puts a menu entry for each link into a drop-down menu, in place of what it held.
        internal void FillMenu(ToolStripItemCollection target)
        {
            foreach (ToolStripItem old in new List<ToolStripItem>(target.Cast<ToolStripItem>())) old.Dispose();
            target.Clear();
            foreach (BarItemLink link in links)
            {
                if (link.BeginGroup && target.Count > 0) target.Add(new ToolStripSeparator());
                target.Add(link.Item.CreateMenuItem(link));
            }
        }

        public IEnumerator<BarItemLink> GetEnumerator() { return links.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return links.GetEnumerator(); }
    }
}
