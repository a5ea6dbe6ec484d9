// Stand-in for DevExpress DockManager (not served here): puts its dock panels on its form and keeps their layout in an XML file, on Component.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;

namespace DevExpress.XtraBars.Docking
{
    public class DockManager : Component, ISupportInitialize
    {
        private ContainerControl form;

        public DockManager() { Panels = new DockPanelCollection(this); RootPanels = new DockPanelCollection(this); HiddenPanels = new DockPanelCollection(this, DockVisibility.Hidden); }
        public DockManager(IContainer container) : this() { container?.Add(this); }

        public DockPanelCollection Panels { get; }
        public DockPanelCollection RootPanels { get; }
        public DockPanelCollection HiddenPanels { get; }
        public DockingOptions DockingOptions { get; } = new DockingOptions();
        /// <summary>
        /// This stub keeps the list but never reads it, while DevExpress keeps controls of the
        /// named types above its dock panels.
        /// </summary>
        public List<string> TopZIndexControls { get; } = new List<string>();
        public object MenuManager { get; set; }

        public ContainerControl Form
        {
            get { return form; }
            set
            {
                if (form != null) form.HandleCreated -= OnFormHandleCreated;
                form = value;
                if (form == null) return;
                form.HandleCreated += OnFormHandleCreated;
                foreach (DockPanel p in Panels) AddToForm(p);
            }
        }

        public event PopupMenuShowingEventHandler PopupMenuShowing;

        public void BeginUpdate() { form?.SuspendLayout(); }
        public void EndUpdate() { form?.ResumeLayout(); }
        public void BeginInit() { }
        public void EndInit() { }

        public DockPanel AddPanel(DockingStyle dock) { return AddPanel(dock, new DockPanel { Text = "Panel" + (Panels.Count + 1) }); }

        public DockPanel AddPanel(DockingStyle dock, DockPanel panel)
        {
            if (panel.ControlContainer == null) panel.Controls.Add(new ControlContainer());
            if (!Panels.Contains(panel)) RootPanels.Add(panel);
            panel.Dock = dock;
            panel.Visibility = DockVisibility.Visible;
            Arrange();
            return panel;
        }

        internal void Register(DockPanel panel)
        {
            if (!Panels.Contains(panel)) Panels.AddCore(panel);
            panel.DockManager = this;
            panel.ContextMenuStrip = null;
            panel.MouseUp -= OnPanelMouseUp;
            panel.MouseUp += OnPanelMouseUp;
            AddToForm(panel);
        }

        internal void AddToForm(DockPanel panel)
        {
            // A floating panel is never put on the form or in any window by this stub, while
            // DevExpress shows it in its own floating form.
            if (form != null && panel.Parent == null && panel.Dock != DockingStyle.Float) form.Controls.Add(panel);
            panel.ApplyVisibility();
        }

        private void OnPanelMouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Right) return;
            Control c = (Control)sender;
            PopupMenuShowing?.Invoke(this, new PopupMenuShowingEventArgs(c, c.PointToScreen(e.Location)));
        }

        private void OnFormHandleCreated(object sender, EventArgs e) { Arrange(); }

        // The panels are docked inside the form's bars and ribbon, and what fills the form is laid out last.
        private void Arrange()
        {
            if (form == null) return;
            foreach (DockPanel p in Panels.Where(p => p.Parent == form)) form.Controls.SetChildIndex(p, 0);
            foreach (Control c in form.Controls.Cast<Control>().Where(c => c.Dock == DockStyle.Fill).ToList()) c.BringToFront();
            foreach (DockPanel p in Panels) p.ApplyVisibility();
        }

        /// <summary>
        /// The file is written in this stub's own simple format, not the layout format DevExpress
        /// writes. So a layout saved by the library cannot be read back by RestoreLayoutFromXml.
        /// </summary>
        public void SaveLayoutToXml(string xmlFile)
        {
            new XElement("DockManager", Panels.Select(p => new XElement("Panel",
                new XAttribute("ID", p.ID), new XAttribute("Text", p.Text ?? ""), new XAttribute("Dock", p.Dock),
                new XAttribute("Visibility", p.Visibility), new XAttribute("Width", p.Width), new XAttribute("Height", p.Height)))).Save(xmlFile);
        }

        // Puts each saved panel back at its side, size and visibility; a saved panel that is not there is made again under its ID.
        public void RestoreLayoutFromXml(string xmlFile)
        {
            foreach (XElement e in XElement.Load(xmlFile).Elements("Panel"))
            {
                Guid id = (Guid)e.Attribute("ID");
                DockPanel p = Panels.FirstOrDefault(x => x.ID == id);
                if (p == null) { p = new DockPanel { ID = id, Text = (string)e.Attribute("Text") }; p.Controls.Add(new ControlContainer()); RootPanels.Add(p); }
                p.Dock = (DockingStyle)Enum.Parse(typeof(DockingStyle), (string)e.Attribute("Dock"));
                p.Size = new System.Drawing.Size((int)e.Attribute("Width"), (int)e.Attribute("Height"));
                p.Visibility = (DockVisibility)Enum.Parse(typeof(DockVisibility), (string)e.Attribute("Visibility"));
            }
            Arrange();
        }
    }
}
