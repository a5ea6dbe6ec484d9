// Stand-in for DevExpress BarEditItem (not served here): an item with an editor, shown as its caption and the repository item's editor.
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraBars
{
    public class BarEditItem : BarItem
    {
        private object editValue;
        private bool syncing;
        private readonly List<BaseEdit> editors = new List<BaseEdit>();

        public RepositoryItem Edit { get; set; }
        public int EditWidth { get; set; }
        public int EditHeight { get; set; }
        /// <summary>
        /// This stub keeps CaptionAlignment, EditorShowMode, ItemClickFireMode, AutoFillWidthInMenu
        /// and IEBehavior but never uses them in its views, while DevExpress uses them to place the
        /// caption and to drive the editor and its clicks.
        /// </summary>
        public DevExpress.Utils.HorzAlignment CaptionAlignment { get; set; }
        public DevExpress.Utils.EditorShowMode EditorShowMode { get; set; }
        public BarItemEventFireMode ItemClickFireMode { get; set; }
        public DevExpress.Utils.DefaultBoolean AutoFillWidthInMenu { get; set; }
        public bool IEBehavior { get; set; }

        public object EditValue
        {
            get { return editValue; }
            set
            {
                if (Equals(editValue, value)) return;
                editValue = value;
                syncing = true;
                try { foreach (BaseEdit ed in editors.ToArray()) ed.EditValue = value; }
                finally { syncing = false; }
                EditValueChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        public event EventHandler EditValueChanged;

        protected override Control CreateViewCore(BarItemLink link)
        {
            FlowLayoutPanel p = new FlowLayoutPanel { AutoSize = true, WrapContents = false, Margin = new Padding(0) };
            p.Controls.Add(new Label { AutoSize = true, Anchor = AnchorStyles.Left, Text = Caption });
            BaseEdit ed = (Edit ?? new RepositoryItem()).CreateEditor();
            Control c = (Control)ed;
            ed.EditValue = editValue;
            if (EditWidth > 0) c.Width = EditWidth;
            if (EditHeight > 0) c.Height = EditHeight;
            ed.EditValueChanged += (s, e) => { if (!syncing) EditValue = ed.EditValue; };
            c.Click += (s, e) => OnItemClick(link);
            editors.Add(ed);
            c.Disposed += (s, e) => editors.Remove(ed);
            p.Controls.Add(c);
            return p;
        }

        protected override ToolStripItem CreateMenuItemCore(BarItemLink link)
        {
            return new ToolStripControlHost(CreateViewCore(link));
        }

        protected override void UpdateView(object view)
        {
            string caption = Caption;
            base.UpdateView(view);
            Control c = view as Control ?? ((ToolStripControlHost)view).Control;
            // The panel's text is not shown: its first child shows the caption.
            c.Controls[0].Text = caption;
        }
    }
}
