// Stand-in for DevExpress BarCheckItem (not served here): a check item, shown as a CheckBox; a click toggles it and raises CheckedChanged.
using System.Windows.Forms;

namespace DevExpress.XtraBars
{
    public class BarCheckItem : BarBaseButtonItem
    {
        private bool isChecked;

        public BarCheckItem() { ButtonStyle = BarButtonStyle.Check; }
        public BarCheckItem(BarManager manager, bool check) : this() { Manager = manager; isChecked = check; }

        public bool Checked
        {
            get { return isChecked; }
            set { if (isChecked == value) return; isChecked = value; UpdateViews(); CheckedChanged?.Invoke(this, new ItemClickEventArgs(this, null)); }
        }
        public bool BindableChecked { get { return Checked; } set { Checked = value; } }
        public CheckBoxVisibility CheckBoxVisibility { get; set; }

        public event ItemClickEventHandler CheckedChanged;

        protected internal override BarItemLink CreateLink() { return new BarCheckItemLink(this); }

        protected internal override void OnItemClick(BarItemLink link)
        {
            if (!Enabled) return;
            Checked = !Checked;
            base.OnItemClick(link);
        }

        protected override Control CreateViewCore(BarItemLink link)
        {
            CheckBox cb = new CheckBox { AutoSize = true, AutoCheck = false, Image = ImageOptions.Image, TextImageRelation = TextImageRelation.ImageBeforeText };
            if (CheckBoxVisibility == CheckBoxVisibility.None) cb.Appearance = Appearance.Button;
            cb.Click += (s, e) => OnItemClick(link);
            return cb;
        }

        protected override ToolStripItem CreateMenuItemCore(BarItemLink link)
        {
            ToolStripMenuItem m = new ToolStripMenuItem { Image = ImageOptions.Image };
            m.Click += (s, e) => OnItemClick(link);
            return m;
        }

        protected override void UpdateView(object view)
        {
            base.UpdateView(view);
            if (view is CheckBox) ((CheckBox)view).Checked = isChecked;
            else if (view is ToolStripMenuItem) ((ToolStripMenuItem)view).Checked = isChecked;
        }
    }
}
