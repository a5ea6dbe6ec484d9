// Stand-in for DevExpress XtraTabbedMdiManager (not served here): only what the program uses; a tab strip in the MDI parent with one page per MDI child (children are shown maximized, none floats).
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraTab;

namespace DevExpress.XtraTabbedMdi
{
	public class XtraTabbedMdiManager : Component, ISupportInitialize
	{
		Form mdiParent;
		readonly TabControl strip = new TabControl { Dock = DockStyle.Top, Height = 24 };
		XtraMdiTabPage selectedPage;
		bool syncing;

		public XtraTabbedMdiManager() { Pages = new XtraMdiTabPageCollection(this); HookStrip(); }
		public XtraTabbedMdiManager(IContainer container) : this() { container?.Add(this); }
		public void BeginInit() { }
		public void EndInit() { }

		public XtraMdiTabPageCollection Pages { get; }
		public List<Form> FloatForms { get; } = new List<Form>();
		/// <summary>
		/// This is always null and FloatForms stays empty because no page ever floats here; in
		/// DevExpress a page can float when FloatOnDrag or FloatOnDoubleClick allows it.
		/// </summary>
		public Form ActiveFloatForm { get { return null; } }
		public TabButtonShowMode HeaderButtonsShowMode { get; set; }
		public TabButtons HeaderButtons { get; set; }
		/// <summary>
		/// ClosePageButtonShowMode and the header button settings are kept but never used: the
		/// strip draws no close or header buttons, unlike DevExpress, which shows them on the tab
		/// header.
		/// </summary>
		public ClosePageButtonShowMode ClosePageButtonShowMode { get; set; }
		public CloseTabOnMiddleClick CloseTabOnMiddleClick { get; set; }
		public DefaultBoolean FloatOnDoubleClick { get; set; }
		public DefaultBoolean FloatOnDrag { get; set; }
		public FloatPageDragMode FloatPageDragMode { get; set; }
		public DefaultBoolean UseFormIconAsPageImage { get; set; }

		/// <summary>
		/// This stub never raises BeginFloating, EndFloating or the FloatMDIChild events.
		/// </summary>
		public event FloatingCancelEventHandler BeginFloating;
		public event FloatingEventHandler EndFloating;
		public event FloatMDIChildDraggingEventHandler FloatMDIChildDragging;
		public event EventHandler FloatMDIChildActivated;
		public event EventHandler FloatMDIChildDeactivated;
		public event MdiTabPageEventHandler PageAdded;
		public event MdiTabPageEventHandler PageRemoved;
		public event EventHandler SelectedPageChanged;
		public event MouseEventHandler MouseDown;
		public event MouseEventHandler MouseUp;

		public Form MdiParent
		{
			get { return mdiParent; }
			set
			{
				if (mdiParent == value) return;
				if (mdiParent != null) { mdiParent.MdiChildActivate -= OnMdiChildActivate; mdiParent.Controls.Remove(strip); }
				mdiParent = value;
				if (mdiParent == null) return;
				mdiParent.MdiChildActivate += OnMdiChildActivate;
				mdiParent.ControlAdded += (s, e) => { if (e.Control is MdiClient) e.Control.ControlAdded += (c, a) => AddPages(); };
				foreach (Control c in mdiParent.Controls) if (c is MdiClient) c.ControlAdded += (s, a) => AddPages();
				mdiParent.Controls.Add(strip);
			}
		}

		public XtraMdiTabPage SelectedPage
		{
			get { return selectedPage; }
			set { if (value != null && value.MdiChild != null) value.MdiChild.Activate(); }
		}

		void HookStrip()
		{
			strip.SelectedIndexChanged += (s, e) =>
			{
				if (syncing || strip.SelectedIndex < 0 || strip.SelectedIndex >= Pages.Count) return;
				Pages[strip.SelectedIndex].MdiChild.Activate();
			};
			strip.MouseDown += (s, e) => MouseDown?.Invoke(this, e);
			strip.MouseUp += (s, e) =>
			{
				if (e.Button == MouseButtons.Middle && CloseTabOnMiddleClick == CloseTabOnMiddleClick.OnMouseUp)
					for (int i = 0; i < strip.TabCount; i++)
						if (strip.GetTabRect(i).Contains(e.Location) && i < Pages.Count) { Pages[i].MdiChild.Close(); return; }
				MouseUp?.Invoke(this, e);
			};
		}

		// The active child's page becomes the selected one.
		void OnMdiChildActivate(object sender, EventArgs e)
		{
			AddPages();
			XtraMdiTabPage active = mdiParent.ActiveMdiChild == null ? null : Pages.Find(mdiParent.ActiveMdiChild);
			RefreshStrip();
			if (active == selectedPage) return;
			selectedPage = active;
			SelectedPageChanged?.Invoke(this, EventArgs.Empty);
		}

		// A new MDI child gets a page as soon as it is placed in the parent's MDI client, shown or not.
		void AddPages()
		{
			foreach (Form child in mdiParent.MdiChildren)
			{
				if (Pages.Find(child) != null) continue;
				XtraMdiTabPage page = new XtraMdiTabPage(child);
				child.FormClosed += (s, a) => RemovePage(page);
				child.TextChanged += (s, a) => RefreshStrip();
				child.WindowState = FormWindowState.Maximized;
				Pages.AddCore(page);
				PageAdded?.Invoke(this, new MdiTabPageEventArgs(page));
			}
			RefreshStrip();
		}

		void RemovePage(XtraMdiTabPage page)
		{
			if (!Pages.Contains(page)) return;
			Pages.Remove(page);
			if (selectedPage == page) selectedPage = null;
			PageRemoved?.Invoke(this, new MdiTabPageEventArgs(page));
		}

		// The strip shows the pages in their order, with the selected one chosen.
		internal void RefreshStrip()
		{
			syncing = true;
			try
			{
				strip.TabPages.Clear();
				foreach (XtraMdiTabPage page in Pages) strip.TabPages.Add(new TabPage(page.Text));
				int index = mdiParent != null && mdiParent.ActiveMdiChild != null ? Pages.IndexOf(Pages.Find(mdiParent.ActiveMdiChild)) : -1;
				if (index >= 0) strip.SelectedIndex = index;
				strip.Visible = Pages.Count > 0;
			}
			finally { syncing = false; }
		}
	}
}
