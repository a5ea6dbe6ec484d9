// Stand-in for DevExpress SplitContainerControl (not served here): two sides with a splitter on SplitContainer.
using System.Windows.Forms;

namespace DevExpress.XtraEditors
{
    public class SplitContainerControl : SplitContainer
    {
        SplitFixedPanel fixedPanel = SplitFixedPanel.Panel1;
        SplitPanelVisibility panelVisibility;
        int? pendingPosition;

        public SplitContainerControl()
        {
            Panel1 = new SplitGroupPanel(base.Panel1);
            Panel2 = new SplitGroupPanel(base.Panel2);
            base.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
        }

        public new SplitGroupPanel Panel1 { get; }
        public new SplitGroupPanel Panel2 { get; }
        // Collapses the side named by a collapse-panel setting, which the program never sets: a plain flag.
        public bool Collapsed { get; set; }

        // Side by side when true, one above the other when false.
        public bool Horizontal
        {
            get => Orientation == Orientation.Vertical;
            set => Orientation = value ? Orientation.Vertical : Orientation.Horizontal;
        }

        // The size of the fixed side (the first side when none is fixed); kept until the control is large enough to show it.
        public int SplitterPosition
        {
            get => pendingPosition ?? (fixedPanel == SplitFixedPanel.Panel2 ? (Horizontal ? Width : Height) - SplitterDistance - SplitterWidth : SplitterDistance);
            set { pendingPosition = value; ApplySplitterPosition(); }
        }

        void ApplySplitterPosition()
        {
            if (!pendingPosition.HasValue) return;
            int size = Horizontal ? Width : Height;
            int distance = fixedPanel == SplitFixedPanel.Panel2 ? size - pendingPosition.Value - SplitterWidth : pendingPosition.Value;
            if (distance < Panel1MinSize || distance > size - SplitterWidth - Panel2MinSize) return;
            SplitterDistance = distance;
            pendingPosition = null;
        }

        protected override void OnSizeChanged(System.EventArgs e)
        {
            base.OnSizeChanged(e);
            ApplySplitterPosition();
        }

        public new SplitFixedPanel FixedPanel
        {
            get => fixedPanel;
            set { fixedPanel = value; base.FixedPanel = value == SplitFixedPanel.Panel1 ? System.Windows.Forms.FixedPanel.Panel1 : value == SplitFixedPanel.Panel2 ? System.Windows.Forms.FixedPanel.Panel2 : System.Windows.Forms.FixedPanel.None; }
        }

        public SplitPanelVisibility PanelVisibility
        {
            get => panelVisibility;
            set { panelVisibility = value; Panel1Collapsed = value == SplitPanelVisibility.Panel2; Panel2Collapsed = value == SplitPanelVisibility.Panel1; }
        }
    }
}
