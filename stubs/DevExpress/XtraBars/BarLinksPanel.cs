// Part of the DevExpress stand-in (not served here): a FlowLayoutPanel that shows a list of item links as controls.
using System.Collections.Generic;
using System.Windows.Forms;

namespace DevExpress.XtraBars
{
    internal class BarLinksPanel : FlowLayoutPanel
    {
        public BarLinksPanel() { AutoSize = true; AutoSizeMode = AutoSizeMode.GrowAndShrink; Margin = new Padding(0); }

        // Shows a control for each link, in place of what it showed.
        public void SetLinks(IEnumerable<BarItemLink> links)
        {
            SuspendLayout();
            while (Controls.Count > 0) Controls[0].Dispose();
            foreach (BarItemLink link in links)
            {
                Control c = link.Item.CreateView(link);
                if (link.BeginGroup && Controls.Count > 0) SetFlowBreak(Controls[Controls.Count - 1], FlowDirection == FlowDirection.TopDown);
                Controls.Add(c);
            }
            ResumeLayout();
        }
    }
}
