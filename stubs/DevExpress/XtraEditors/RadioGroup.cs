// Stand-in for DevExpress RadioGroup (not served here): a Panel of RadioButtons for Properties.Items; EditValue is the chosen item's value.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public class RadioGroup : Panel, BaseEdit
    {
        readonly RepositoryItemRadioGroup properties;
        object editValue;

        public RadioGroup() : this(null) { }

        internal RadioGroup(RepositoryItemRadioGroup properties)
        {
            // The border is always a fixed single line here and Properties.BorderStyle is never
            // read, while in DevExpress that setting, such as NoBorder, decides the border.
            BorderStyle = BorderStyle.FixedSingle;
            this.properties = properties ?? new RepositoryItemRadioGroup();
            this.properties.Attach(this, ApplyProperties);
            ApplyProperties();
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public RepositoryItemRadioGroup Properties => properties;
        RepositoryItem BaseEdit.Properties => properties;
        public IStyleController StyleController { get; set; }

        public event EventHandler EditValueChanged { add => properties.EditValueChanged += value; remove => properties.EditValueChanged -= value; }
        public event ChangingEventHandler EditValueChanging { add => properties.EditValueChanging += value; remove => properties.EditValueChanging -= value; }
        public event EventHandler SelectedIndexChanged;

        public object EditValue
        {
            get => editValue;
            set
            {
                int old = SelectedIndex;
                if (properties.ChangeValue(this, ref editValue, value, false)) ShowValue(old);
            }
        }

        public int SelectedIndex
        {
            get
            {
                for (int i = 0; i < properties.Items.Count; i++)
                    if (Equals(properties.Items[i].Value, editValue)) return i;
                return -1;
            }
            set => EditValue = value >= 0 && value < properties.Items.Count ? properties.Items[value].Value : null;
        }

        void ApplyProperties()
        {
            Controls.Clear();
            foreach (RadioGroupItem item in properties.Items)
            {
                var button = new RadioButton { Text = item.Description, AutoCheck = false, Tag = item };
                button.Click += (s, e) => Choose((RadioGroupItem)((Control)s).Tag);
                Controls.Add(button);
            }
            ShowValue(-2);
            PerformLayout();
        }

        void Choose(RadioGroupItem item)
        {
            if (properties.ReadOnly) return;
            int old = SelectedIndex;
            properties.ChangeValue(this, ref editValue, item.Value, true);
            ShowValue(old);
        }

        void ShowValue(int oldIndex)
        {
            int index = SelectedIndex;
            for (int i = 0; i < Controls.Count; i++) ((RadioButton)Controls[i]).Checked = i == index;
            if (oldIndex != -2 && oldIndex != index) SelectedIndexChanged?.Invoke(this, EventArgs.Empty);
        }

        // Lays the buttons in Columns columns (0: one row when they fit, else as many rows as the height holds).
        protected override void OnLayout(LayoutEventArgs e)
        {
            base.OnLayout(e);
            int count = Controls.Count;
            if (count == 0) return;
            Rectangle area = DisplayRectangle;
            int rows = properties.Columns > 0 ? (count + properties.Columns - 1) / properties.Columns : Math.Max(1, Math.Min(count, area.Height / 20));
            int columns = (count + rows - 1) / rows;
            int width = Math.Max(1, area.Width / columns), height = Math.Max(1, area.Height / rows);
            for (int i = 0; i < count; i++)
                Controls[i].Bounds = new Rectangle(area.X + i % columns * width + 2, area.Y + i / columns * height, width - 2, height);
        }
    }
}
