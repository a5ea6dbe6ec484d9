// Stand-in for DevExpress BackstageViewControl (not served here): the ribbon's full-form file view, on Control: a left pane of items and the selected tab's content.
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace DevExpress.XtraBars.Ribbon
{
    public class BackstageViewControl : Control, ISupportInitialize
    {
        private readonly FlowLayoutPanel leftPane = new FlowLayoutPanel { Dock = DockStyle.Left, Width = 200, FlowDirection = FlowDirection.TopDown, WrapContents = false };
        private readonly Button backButton = new Button { Width = 180, Height = 32, Text = "←", FlatStyle = FlatStyle.Flat };
        private BackstageViewTabItem selectedTab;

        public BackstageViewControl()
        {
            Items = new BackstageViewItemCollection(this);
            Tabs = new BackstageViewTabs(Items);
            Visible = false;
            Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            Controls.Add(leftPane);
            backButton.Click += (s, e) => Close();
        }

        public BackstageViewItemCollection Items { get; }
        public BackstageViewOffice2013StyleOptions Office2013StyleOptions { get; } = new BackstageViewOffice2013StyleOptions();
        public object Images { get; set; }
        /// <summary>
        /// LeftPaneMaxWidth is only stored in this stub, and LeftPaneMinWidth sets a fixed pane
        /// width, whereas DevExpress sizes the left pane between the two.
        /// </summary>
        public int LeftPaneMaxWidth { get; set; }
        public int LeftPaneMinWidth { get { return leftPane.Width; } set { leftPane.Width = value; } }
        public RibbonControl OwnerControl { get; set; }
        /// <summary>
        /// Style is only stored in this stub, so every style looks alike, while DevExpress switches
        /// between the Office 2010 and Office 2013 layouts.
        /// </summary>
        public BackstageViewStyle Style { get; set; }
        public Form MdiForm { get; set; }
        public BackstageViewTabs Tabs { get; }

        public BackstageViewTabItem SelectedTab
        {
            get { return selectedTab; }
            set
            {
                selectedTab = value;
                foreach (BackstageViewTabItem tab in Items.OfType<BackstageViewTabItem>()) tab.SetSelected(tab == value);
                Control content = value?.ContentControl;
                if (content != null && content.Parent == null) { content.Dock = DockStyle.Fill; Controls.Add(content); }
                content?.BringToFront();
            }
        }

        public int SelectedTabIndex
        {
            get { return Items.OfType<BackstageViewTabItem>().ToList().IndexOf(selectedTab); }
            set { SelectedTab = Items.OfType<BackstageViewTabItem>().ElementAtOrDefault(value); }
        }

        public void Close() { Visible = false; }

        internal void UpdateItems()
        {
            leftPane.SuspendLayout();
            leftPane.Controls.Clear();
            leftPane.Controls.Add(backButton);
            foreach (BackstageViewItem item in Items) leftPane.Controls.Add(item.CreateView());
            leftPane.ResumeLayout();
        }

        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            // Tab contents fill what the left pane leaves.
            if (e.Control != leftPane) e.Control.BringToFront();
        }

        protected override void OnVisibleChanged(System.EventArgs e)
        {
            base.OnVisibleChanged(e);
            if (Visible) { BringToFront(); Focus(); }
        }

        public void BeginInit() { }
        public void EndInit() { SelectedTab = selectedTab ?? Items.OfType<BackstageViewTabItem>().FirstOrDefault(t => t.Selected); }
    }
}
