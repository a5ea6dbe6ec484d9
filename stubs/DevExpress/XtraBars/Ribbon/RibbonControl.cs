// Stand-in for DevExpress RibbonControl (not served here): the ribbon, on Control: a header (application button, quick access and page header links) over a TabControl of its pages.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars.Ribbon.ViewInfo;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraBars.Ribbon
{
    public class RibbonControl : Control, ISupportInitialize
    {
        private readonly TabControl tabs = new TabControl { Dock = DockStyle.Fill };
        private readonly FlowLayoutPanel header = new FlowLayoutPanel { Dock = DockStyle.Top, Height = 28, WrapContents = false };
        private readonly Button appButton = new Button { AutoSize = true, Text = "File", FlatStyle = FlatStyle.Flat };
        private readonly BarLinksPanel toolbarLinks = new BarLinksPanel { WrapContents = false };
        private readonly BarLinksPanel headerLinks = new BarLinksPanel { WrapContents = false };
        private RibbonPage selectedPage;
        private bool syncing;

        public RibbonControl()
        {
            Dock = DockStyle.Top;
            Height = 147;
            Pages = new RibbonPageCollection(this);
            Toolbar = new RibbonQuickAccessToolbar(this);
            header.Controls.AddRange(new Control[] { appButton, toolbarLinks, headerLinks });
            Controls.Add(tabs);
            Controls.Add(header);
            appButton.Click += (s, e) => ShowApplicationButtonContentControl();
            tabs.SelectedIndexChanged += (s, e) => { if (!syncing) ChangeSelectedPage(tabs.SelectedTab?.Tag as RibbonPage); };
            Toolbar.ItemLinks.Changed += (s, e) => UpdateHeader();
            PageHeaderItemLinks.Changed += (s, e) => UpdateHeader();
        }

        public RibbonPageCollection Pages { get; }
        public RibbonBarItems Items { get; } = new RibbonBarItems();
        public RibbonQuickAccessToolbar Toolbar { get; }
        public BarItemLinkCollection QuickToolbarItemLinks => Toolbar.ItemLinks;
        public BarItemLinkCollection PageHeaderItemLinks { get; } = new BarItemLinkCollection();
        public RepositoryItemCollection RepositoryItems { get; } = new RepositoryItemCollection();
        public RibbonExpandCollapseItem ExpandCollapseItem { get; } = new RibbonExpandCollapseItem();
        public object ApplicationButtonDropDownControl { get; set; }
        public string ApplicationButtonText { get { return appButton.Text; } set { appButton.Text = string.IsNullOrEmpty(value) ? "File" : value; } }
        public string ApplicationCaption { get; set; }
        public object Images { get; set; }
        public object LargeImages { get; set; }
        public int MaxItemId { get; set; }
        public RibbonControlStyle RibbonStyle { get; set; }
        /// <summary>
        /// This is only stored in this stub: no expand or collapse button is ever drawn, while
        /// DevExpress shows one in the ribbon's header when it is on.
        /// </summary>
        public DevExpress.Utils.DefaultBoolean ShowExpandCollapseButton { get; set; }
        public RibbonStatusBar StatusBar { get; set; }

        public event EventHandler SelectedPageChanged;

        public RibbonPage SelectedPage
        {
            get { return selectedPage ?? Pages.FirstOrDefault(p => p.Visible); }
            set { ChangeSelectedPage(value); SyncPages(); }
        }

        private void ChangeSelectedPage(RibbonPage page)
        {
            if (page == selectedPage) return;
            selectedPage = page;
            SelectedPageChanged?.Invoke(this, EventArgs.Empty);
        }

        // Puts a tab for each visible page in the pages' order; a hidden selected page gives its place to the tab shown.
        internal void SyncPages()
        {
            if (!IsHandleCreated) return;
            List<RibbonPage> shown = Pages.Where(p => p.Visible).ToList();
            syncing = true;
            try
            {
                foreach (TabPage tp in tabs.TabPages.Cast<TabPage>().ToList())
                    if (!shown.Contains((RibbonPage)tp.Tag)) tabs.TabPages.Remove(tp);
                for (int i = 0; i < shown.Count; i++)
                {
                    TabPage view = shown[i].View;
                    if (i < tabs.TabPages.Count && tabs.TabPages[i] == view) continue;
                    tabs.TabPages.Remove(view);
                    tabs.TabPages.Insert(i, view);
                }
                if (selectedPage != null && shown.Contains(selectedPage)) tabs.SelectedTab = selectedPage.View;
            }
            finally { syncing = false; }
            ChangeSelectedPage(tabs.SelectedTab?.Tag as RibbonPage);
        }

        private void UpdateHeader()
        {
            if (!IsHandleCreated) return;
            RibbonQuickAccessToolbarViewInfo info = CreateViewInfo().CreateToolbarViewInfo();
            for (int i = 0; i < Toolbar.ItemLinks.Count; i++)
                Toolbar.ItemLinks[i].CaptionHidden = i + 1 < info.Items.Count && (info.Items[i + 1].AllowedStyles & RibbonItemStyles.SmallWithText) == 0;
            toolbarLinks.SetLinks(Toolbar.ItemLinks);
            headerLinks.SetLinks(PageHeaderItemLinks);
        }

        protected virtual RibbonViewInfo CreateViewInfo() { return new RibbonViewInfo(this); }

        public void ShowApplicationButtonContentControl()
        {
            if (ApplicationButtonDropDownControl is PopupControl popup) popup.ShowPopup(appButton.PointToScreen(new Point(0, appButton.Height)));
            else if (ApplicationButtonDropDownControl is Control content)
            {
                // A backstage covers the form's client area below the header, over the dock panels and the MDI area.
                if (content.Parent != null) content.Bounds = new Rectangle(0, Top + header.Height, content.Parent.ClientSize.Width, content.Parent.ClientSize.Height - Top - header.Height);
                content.Visible = true; content.BringToFront();
            }
        }

        public void HideApplicationButtonContentControl()
        {
            if (ApplicationButtonDropDownControl is PopupMenu popup) popup.HidePopup();
            else if (ApplicationButtonDropDownControl is Control content) content.Visible = false;
        }

        // Once shown, the ribbon keeps its own height, as DevExpress's does: the header, the page tabs' row and borders,
        // and the tallest group of its pages with its margins and room for the page's scroll bar.
        protected override void SetBoundsCore(int x, int y, int width, int height, BoundsSpecified specified)
        {
            if (IsHandleCreated)
                height = header.Height + tabs.Font.Height + 12 + Pages.Where(p => p.Visible).SelectMany(p => p.Groups).Select(g => g.View.PreferredSize.Height).DefaultIfEmpty(0).Max() + 6 + SystemInformation.HorizontalScrollBarHeight;
            base.SetBoundsCore(x, y, width, height, specified);
        }

        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            SyncPages();
            UpdateHeader();
            Height = 0; // its own height, now that its pages are shown
        }

        /// <summary>
        /// Both do nothing in this stub, unlike DevExpress, where the ribbon holds back its layout
        /// updates from BeginInit until EndInit.
        /// </summary>
        public void BeginInit() { }
        public void EndInit() { }
    }
}
