// Stand-in for DevExpress BarDockControl (not served here): one side of a form where its manager's bars stand, on a FlowLayoutPanel.
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace DevExpress.XtraBars
{
    public class BarDockControl : FlowLayoutPanel
    {
        private BarManager manager;
        private readonly BarLinksPanel links = new BarLinksPanel();

        public BarDockControl() { AutoSize = true; AutoSizeMode = AutoSizeMode.GrowAndShrink; Controls.Add(links); }

        public BarManager Manager { get { return manager; } set { manager = value; UpdateBars(); } }

        internal void UpdateBars()
        {
            BarDockStyle side = Dock == DockStyle.Left ? BarDockStyle.Left : Dock == DockStyle.Right ? BarDockStyle.Right : Dock == DockStyle.Bottom ? BarDockStyle.Bottom : BarDockStyle.Top;
            links.FlowDirection = side == BarDockStyle.Left || side == BarDockStyle.Right ? FlowDirection.TopDown : FlowDirection.LeftToRight;
            List<BarItemLink> shown = new List<BarItemLink>();
            if (manager != null)
                foreach (Bar bar in manager.Bars)
                {
                    bar.Changed -= OnBarChanged; bar.Changed += OnBarChanged;
                    // Only bars docked to this control's side are listed, so this stub never shows
                    // a floating bar, while DevExpress shows one in its own floating window.
                    if (bar.DockStyle == side && bar.Visible) shown.AddRange(bar.ItemLinks);
                }
            links.SetLinks(shown);
        }

        private void OnBarChanged(object sender, EventArgs e) { UpdateBars(); }

        protected override void OnCreateControl() { base.OnCreateControl(); UpdateBars(); }

        protected override void OnDockChanged(EventArgs e) { base.OnDockChanged(e); UpdateBars(); }
    }
}
