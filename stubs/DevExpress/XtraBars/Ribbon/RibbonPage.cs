// Stand-in for DevExpress RibbonPage (not served here): a page of the ribbon, shown as a TabPage with its groups side by side.
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace DevExpress.XtraBars.Ribbon
{
    public class RibbonPage : Component
    {
        private string text = "";
        private bool visible = true;
        private TabPage view;
        private FlowLayoutPanel groupsPanel;

        public RibbonPage() { Groups = new RibbonPageGroupCollection(this); }
        public RibbonPage(string text) : this() { Text = text; }

        public RibbonPageGroupCollection Groups { get; }
        public RibbonControl Ribbon { get; internal set; }
        public string Name { get; set; }
        public string KeyTip { get; set; }
        public object Tag { get; set; }
        public string Text { get { return text; } set { text = value ?? ""; if (view != null) view.Text = text; } }
        public bool Visible { get { return visible; } set { if (visible == value) return; visible = value; Ribbon?.SyncPages(); } }

        // The tab page that shows this page; made when the ribbon first shows it.
        internal TabPage View
        {
            get
            {
                if (view == null)
                {
                    view = new TabPage(text) { Tag = this };
                    // Groups stand in one unwrapped row that scrolls when too wide, whereas
                    // DevExpress shrinks or collapses groups to fit the ribbon's width.
                    groupsPanel = new FlowLayoutPanel { Dock = DockStyle.Fill, WrapContents = false, AutoScroll = true };
                    view.Controls.Add(groupsPanel);
                    UpdateGroups();
                }
                return view;
            }
        }

        internal void UpdateGroups()
        {
            if (groupsPanel == null) return;
            groupsPanel.SuspendLayout();
            groupsPanel.Controls.Clear();
            foreach (RibbonPageGroup g in Groups) groupsPanel.Controls.Add(g.View);
            groupsPanel.ResumeLayout();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) view?.Dispose();
            base.Dispose(disposing);
        }
    }
}
