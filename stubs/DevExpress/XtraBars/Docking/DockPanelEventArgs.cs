// Stand-in for DevExpress DockPanelEventArgs (not served here): the panel an event is about.
using System;

namespace DevExpress.XtraBars.Docking
{
    public delegate void DockPanelEventHandler(object sender, DockPanelEventArgs e);

    public class DockPanelEventArgs : EventArgs
    {
        public DockPanelEventArgs(DockPanel panel) { Panel = panel; }
        public DockPanel Panel { get; }
    }
}
