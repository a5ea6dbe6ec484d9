// Stand-in for DevExpress TextEdit (not served here): a text editor on TextBox that holds EditValue and raises EditValueChanging/EditValueChanged.
using System;
using System.ComponentModel;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public class TextEdit : System.Windows.Forms.TextBox, BaseEdit
    {
        readonly RepositoryItemTextEdit properties;
        object editValue;
        int codeChange, showing;

        public TextEdit() : this(null) { }

        internal TextEdit(RepositoryItemTextEdit properties)
        {
            this.properties = properties ?? CreateProperties();
            this.properties.Attach(this, ApplyProperties);
            ApplyProperties();
        }

        protected virtual RepositoryItemTextEdit CreateProperties() => new RepositoryItemTextEdit();

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public RepositoryItemTextEdit Properties => properties;
        RepositoryItem BaseEdit.Properties => properties;
        public IStyleController StyleController { get; set; }

        public event EventHandler EditValueChanged { add => properties.EditValueChanged += value; remove => properties.EditValueChanged -= value; }
        public event ChangingEventHandler EditValueChanging { add => properties.EditValueChanging += value; remove => properties.EditValueChanging -= value; }

        public virtual object EditValue
        {
            get => editValue;
            set { if (properties.ChangeValue(this, ref editValue, value, false)) ShowValue(); }
        }

        public override string Text
        {
            get => base.Text;
            set { codeChange++; try { base.Text = value; } finally { codeChange--; } }
        }

        // A value the user chose (not typed): EditValueChanging may refuse it.
        protected void ChangeValueByUser(object value)
        {
            properties.ChangeValue(this, ref editValue, value, true);
            ShowValue();
        }

        protected virtual void ApplyProperties()
        {
            ReadOnly = properties.ReadOnly;
            // A MaxLength of 0 caps input at 32767 characters here, whereas in DevExpress 0 leaves
            // the length unlimited.
            MaxLength = properties.MaxLength > 0 ? properties.MaxLength : 32767;
            ShowValue();
        }

        // Shows the value as text without counting it as the user's typing.
        protected void ShowValue()
        {
            string text = properties.GetDisplayText(editValue);
            if (base.Text == text) return;
            showing++;
            try { base.Text = text; } finally { showing--; }
        }

        protected override void OnTextChanged(EventArgs e)
        {
            if (properties != null && showing == 0 && !properties.ChangeValue(this, ref editValue, properties.ParseText(base.Text, editValue), codeChange == 0)) ShowValue();
            base.OnTextChanged(e);
        }
    }
}
