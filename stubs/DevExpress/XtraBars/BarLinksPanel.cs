// Part of the DevExpress stand-in (not served here): a FlowLayoutPanel that shows a list of item links as controls.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraBars
{
    internal class BarLinksPanel : FlowLayoutPanel
    {
        public BarLinksPanel() { AutoSize = true; AutoSizeMode = AutoSizeMode.GrowAndShrink; Margin = new Padding(0); }

        // Mono's preferred width of a top-down flow leaves out the columns its layout wraps into: take the width of what was laid out.
        public override Size GetPreferredSize(Size proposedSize)
        {
            Size size = base.GetPreferredSize(proposedSize);
            if (FlowDirection == FlowDirection.TopDown) foreach (Control c in Controls) if (c.Visible) size.Width = Math.Max(size.Width, c.Right + c.Margin.Right + Padding.Right);
            return size;
        }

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
