// Stand-in for DevExpress DockPanelCollection (not served here): a list of dock panels; adding to a manager's list puts the panel under it.
using System.Collections.Generic;

namespace DevExpress.XtraBars.Docking
{
    public class DockPanelCollection : IEnumerable<DockPanel>
    {
        private readonly List<DockPanel> panels = new List<DockPanel>();
        private readonly DockManager manager;
        private readonly DockVisibility? visibility;

        internal DockPanelCollection(DockManager manager, DockVisibility? visibility = null) { this.manager = manager; this.visibility = visibility; }

        public int Count => panels.Count;
        public DockPanel this[int index] => panels[index];

        public void Add(DockPanel panel) { AddCore(panel); if (manager.Panels != this) manager.Register(panel); if (visibility.HasValue) panel.Visibility = visibility.Value; }
        public void AddRange(IEnumerable<DockPanel> range) { foreach (DockPanel p in range) Add(p); }
        public bool Contains(DockPanel panel) { return panels.Contains(panel); }
        internal void AddCore(DockPanel panel) { if (!panels.Contains(panel)) panels.Add(panel); }

        public IEnumerator<DockPanel> GetEnumerator() { return panels.GetEnumerator(); }
        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() { return panels.GetEnumerator(); }
    }
}
