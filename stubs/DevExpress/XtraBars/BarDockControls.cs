// Stand-in for DevExpress BarDockControls (not served here): the dock controls of a manager.
using System.Collections.Generic;

namespace DevExpress.XtraBars
{
    public class BarDockControls : List<BarDockControl>
    {
        private readonly BarManager manager;
        internal BarDockControls(BarManager manager) { this.manager = manager; }
        public new void Add(BarDockControl control) { control.Manager = manager; base.Add(control); }
    }
}
