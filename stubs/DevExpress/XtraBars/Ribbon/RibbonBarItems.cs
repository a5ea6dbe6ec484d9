// Stand-in for DevExpress RibbonBarItems (not served here): every item of a ribbon.
using System.Collections.Generic;

namespace DevExpress.XtraBars.Ribbon
{
    public class RibbonBarItems : List<BarItem>
    {
        public new void AddRange(IEnumerable<BarItem> items) { foreach (BarItem item in items) Add(item); }
    }
}
