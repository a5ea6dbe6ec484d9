// Stand-in for DevExpress Bars (not served here): the bars of a manager.
using System.Collections.Generic;

namespace DevExpress.XtraBars
{
    public class Bars : List<Bar>
    {
        private readonly BarManager manager;
        internal Bars(BarManager manager) { this.manager = manager; }
        public new void AddRange(IEnumerable<Bar> bars) { foreach (Bar bar in bars) { bar.Manager = manager; Add(bar); } }
    }
}
