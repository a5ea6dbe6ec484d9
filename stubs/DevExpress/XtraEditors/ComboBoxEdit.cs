// Stand-in for DevExpress ComboBoxEdit (not served here): a combo box editor on ComboBox showing Properties.Items; holds EditValue and raises EditValueChanging/EditValueChanged.
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public class ComboBoxEdit : ComboBox, BaseEdit
    {
        readonly RepositoryItemComboBox properties;
        object editValue;
        int codeChange;

        public ComboBoxEdit() : this(null) { }

        internal ComboBoxEdit(RepositoryItemComboBox properties)
        {
            this.properties = properties ?? new RepositoryItemComboBox();
            this.properties.Attach(this, ApplyProperties);
            ApplyProperties();
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public RepositoryItemComboBox Properties => properties;
        RepositoryItem BaseEdit.Properties => properties;
        public IStyleController StyleController { get; set; }

        public event EventHandler EditValueChanged { add => properties.EditValueChanged += value; remove => properties.EditValueChanged -= value; }
        public event ChangingEventHandler EditValueChanging { add => properties.EditValueChanging += value; remove => properties.EditValueChanging -= value; }

        public object EditValue
        {
            get => editValue;
            set { if (properties.ChangeValue(this, ref editValue, value, false)) ShowValue(); }
        }

        public override int SelectedIndex
        {
            get => base.SelectedIndex;
            set { if (properties == null) base.SelectedIndex = value; else EditValue = value >= 0 && value < properties.Items.Count ? properties.GetItemValue(properties.Items[value]) : null; }
        }

        public new object SelectedItem
        {
            get => base.SelectedItem;
            set => SelectedIndex = properties.Items.IndexOf(value);
        }

        public override string Text
        {
            get => base.Text;
            set { if (properties == null) base.Text = value; else EditValue = value; }
        }

        void ApplyProperties()
        {
            codeChange++;
            try
            {
                DropDownStyle = properties.TextEditStyle == TextEditStyles.Standard && !properties.ReadOnly ? ComboBoxStyle.DropDown : ComboBoxStyle.DropDownList;
                Items.Clear();
                foreach (object item in properties.Items) Items.Add(item);
            }
            finally { codeChange--; }
            ShowValue();
        }

        int IndexOfValue(object value)
        {
            for (int i = 0; i < properties.Items.Count; i++)
                if (Equals(properties.GetItemValue(properties.Items[i]), value)) return i;
            return -1;
        }

        // Selects the item of the value, or shows the value as text, without counting it as the user's choice.
        void ShowValue()
        {
            codeChange++;
            try
            {
                // With no text box, a value outside the items shows blank here unless some item
                // has the same text, while a DevExpress combo box still shows that value's display
                // text.
                int index = IndexOfValue(editValue);
                // A list without a text box shows a value outside its items by the item of the same text.
                if (index < 0 && editValue != null && DropDownStyle == ComboBoxStyle.DropDownList)
                    index = Items.IndexOf(properties.GetDisplayText(editValue));
                if (index < 0 && editValue != null && DropDownStyle == ComboBoxStyle.DropDown)
                {
                    base.SelectedIndex = -1;
                    base.Text = properties.GetDisplayText(editValue);
                }
                else if (base.SelectedIndex != index) base.SelectedIndex = index;
            }
            finally { codeChange--; }
        }

        void UserChange(object value)
        {
            if (!properties.ChangeValue(this, ref editValue, value, true)) ShowValue();
        }

        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            // This stub has no ReadOnly check, so a read-only list still accepts the user's pick,
            // while DevExpress blocks user changes on a read-only editor.
            if (properties != null && codeChange == 0 && base.SelectedIndex >= 0)
            {
                UserChange(properties.GetItemValue(properties.Items[base.SelectedIndex]));
                if (IndexOfValue(editValue) != base.SelectedIndex) return;
            }
            base.OnSelectedIndexChanged(e);
        }

        protected override void OnTextChanged(EventArgs e)
        {
            if (properties != null && codeChange == 0 && DropDownStyle == ComboBoxStyle.DropDown && base.SelectedIndex < 0) UserChange(base.Text);
            base.OnTextChanged(e);
        }
    }
}
