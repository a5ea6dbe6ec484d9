// Stand-in for DevExpress SplitGroupPanel (not served here): a side of a SplitContainerControl, a Panel filling the SplitterPanel.
using System.Windows.Forms;

namespace DevExpress.XtraEditors
{
    public class SplitGroupPanel : Panel
    {
        readonly SplitterPanel side;

        internal SplitGroupPanel(SplitterPanel side)
        {
            this.side = side;
            Dock = DockStyle.Fill;
            side.Controls.Add(this);
        }

        // The least width (or height) of the side.
        public int MinSize
        {
            get => side == ((SplitContainer)side.Parent).Panel1 ? ((SplitContainer)side.Parent).Panel1MinSize : ((SplitContainer)side.Parent).Panel2MinSize;
            set { var split = (SplitContainer)side.Parent; if (side == split.Panel1) split.Panel1MinSize = value; else split.Panel2MinSize = value; }
        }
    }
}
