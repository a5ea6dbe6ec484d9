// Stand-in for DevExpress DockPanel (not served here): a Panel with a caption bar, docked to a side of its manager's form (or floating in its own window).
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraBars.Docking
{
    public class DockPanel : Panel
    {
        private readonly Panel header = new Panel { Dock = DockStyle.Top, Height = 22 };
        private readonly Label caption = new Label { Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleLeft };
        private readonly Button closeButton = new Button { Dock = DockStyle.Right, Width = 22, Text = "×", FlatStyle = FlatStyle.Flat };
        private DockVisibility visibility = DockVisibility.Visible;
        private DockingStyle dock = DockingStyle.Left;
        private Form floatForm;
        private Point floatLocation;
        private Size floatSize = new Size(200, 200);

        public DockPanel()
        {
            header.Controls.Add(caption);
            header.Controls.Add(closeButton);
            Controls.Add(header);
            closeButton.Click += (s, e) => Close();
            ApplyDock();
        }

        public DockManager DockManager { get; internal set; }
        public Guid ID { get; set; } = Guid.NewGuid();
        public DockPanelOptions Options { get; } = new DockPanelOptions();
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public ControlContainer ControlContainer => Controls.OfType<ControlContainer>().FirstOrDefault();
        public Point FloatLocation { get { return floatLocation; } set { floatLocation = value; if (floatForm != null) floatForm.Location = value; } }
        public Size FloatSize { get { return floatSize; } set { floatSize = value; if (floatForm != null) floatForm.Size = value; } }
        // A panel placed inside another panel stands as one of its tabs.
        public bool IsTab => Parent is DockPanel;
        public DockPanel ParentPanel => Parent as DockPanel;
        public bool FloatVertical { get; set; }
        public Size OriginalSize { get; set; }
        public DockingStyle SavedDock { get; set; }
        public int SavedIndex { get; set; }
        public DockPanel SavedParent { get; set; }
        public bool SavedTabbed { get; set; }
        public Form FloatForm => floatForm;

        public override string Text { get { return base.Text; } set { base.Text = value; caption.Text = value; if (floatForm != null) floatForm.Text = value; } }

        public new DockingStyle Dock { get { return dock; } set { dock = value; ApplyDock(); } }

        public DockVisibility Visibility
        {
            get { return visibility; }
            set
            {
                if (visibility == value) return;
                DockVisibility old = visibility;
                visibility = value;
                ApplyVisibility();
                VisibilityChanged?.Invoke(this, new VisibilityChangedEventArgs(this, value, old));
            }
        }

        public event DockPanelCancelEventHandler ClosingPanel;
        public event DockPanelEventHandler ClosedPanel;
        public event VisibilityChangedEventHandler VisibilityChanged;

        public void Close()
        {
            DockPanelCancelEventArgs e = new DockPanelCancelEventArgs(this);
            ClosingPanel?.Invoke(this, e);
            if (e.Cancel) return;
            Visibility = DockVisibility.Hidden;
            ClosedPanel?.Invoke(this, new DockPanelEventArgs(this));
        }

        public void DockTo(DockingStyle style) { Dock = style; }

        public new void Show() { Visibility = DockVisibility.Visible; }
        public new void Hide() { Visibility = DockVisibility.Hidden; }

        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            // The client area is laid out after the caption bar, so it fills what is left.
            if (e.Control is ControlContainer) e.Control.BringToFront();
        }

        private void ApplyDock()
        {
            if (dock == DockingStyle.Float)
            {
                if (floatForm == null)
                {
                    floatForm = new Form { Text = Text, FormBorderStyle = FormBorderStyle.SizableToolWindow, ShowInTaskbar = false, StartPosition = FormStartPosition.Manual };
                    floatForm.FormClosing += (s, e) => { if (e.CloseReason == CloseReason.UserClosing) { e.Cancel = true; Close(); } };
                }
                floatForm.Location = FloatLocation;
                floatForm.Size = FloatSize;
                base.Dock = DockStyle.Fill;
                floatForm.Controls.Add(this);
            }
            else
            {
                if (floatForm != null && Parent == floatForm) { Parent = null; floatForm.Hide(); DockManager?.AddToForm(this); }
                // Fill holds a panel as a tab of its parent panel; a Fill panel standing on the form itself
                // goes to the side of the panel it was saved in (right when none), not over the document.
                DockingStyle side = dock == DockingStyle.Fill && Parent != null && !(Parent is DockPanel) ? RootSide() : dock;
                base.Dock = side == DockingStyle.Top ? DockStyle.Top : side == DockingStyle.Bottom ? DockStyle.Bottom : side == DockingStyle.Right ? DockStyle.Right : side == DockingStyle.Fill ? DockStyle.Fill : DockStyle.Left;
            }
            // A floating panel's caption is its form's caption, so its own bar is not shown twice.
            header.Visible = dock != DockingStyle.Float;
            ApplyVisibility();
        }

        private DockingStyle RootSide()
        {
            DockingStyle saved = SavedParent == null ? DockingStyle.Right : SavedParent.Dock;
            return saved == DockingStyle.Fill || saved == DockingStyle.Float ? DockingStyle.Right : saved;
        }

        protected override void OnParentChanged(EventArgs e)
        {
            base.OnParentChanged(e);
            if (dock == DockingStyle.Fill) ApplyDock();
        }

        internal void ApplyVisibility()
        {
            // AutoHide counts as shown in this stub and the panel stays at full size, unlike
            // DevExpress, which collapses an auto-hidden panel to a tab at the form's edge.
            bool shown = visibility != DockVisibility.Hidden;
            // The caption bar has only a close button, so the ShowAutoHideButton and
            // ShowMaximizeButton options are not read here, while DevExpress shows those buttons
            // in the caption.
            closeButton.Visible = Options.ShowCloseButton && (DockManager == null || DockManager.DockingOptions.ShowCloseButton);
            Visible = shown;
            Form owner = DockManager?.Form as Form;
            if (floatForm != null && dock == DockingStyle.Float && owner != null && owner.IsHandleCreated) { floatForm.Owner = owner; floatForm.Visible = shown; }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && floatForm != null) { Form f = floatForm; floatForm = null; if (Parent == f) Parent = null; f.Dispose(); }
            base.Dispose(disposing);
        }
    }
}
