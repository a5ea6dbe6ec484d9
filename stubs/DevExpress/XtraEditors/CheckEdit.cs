// Stand-in for DevExpress CheckEdit (not served here): a check editor on CheckBox whose EditValue is Checked; raises EditValueChanging/EditValueChanged.
using System;
using System.ComponentModel;
using System.Drawing;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public class CheckEdit : System.Windows.Forms.CheckBox, BaseEdit
    {
        readonly RepositoryItemCheckEdit properties;
        object editValue = false;
        int userClick;
        bool reverting;

        public CheckEdit() : this(null) { }

        internal CheckEdit(RepositoryItemCheckEdit properties)
        {
            this.properties = properties ?? new RepositoryItemCheckEdit();
            this.properties.Attach(this, ApplyProperties);
            ApplyProperties();
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public RepositoryItemCheckEdit Properties => properties;
        RepositoryItem BaseEdit.Properties => properties;
        public IStyleController StyleController { get; set; }

        public event EventHandler EditValueChanged { add => properties.EditValueChanged += value; remove => properties.EditValueChanged -= value; }
        public event ChangingEventHandler EditValueChanging { add => properties.EditValueChanging += value; remove => properties.EditValueChanging -= value; }

        public object EditValue
        {
            get => editValue;
            // Only a boolean true checks the box in this stub, unlike DevExpress, which matches
            // the value against Properties.ValueChecked, ValueUnchecked and ValueGrayed.
            set { if (properties.ChangeValue(this, ref editValue, value, false)) Checked = value is bool b && b; }
        }

        // The caption is the text of the check box.
        public override string Text
        {
            get => base.Text;
            set { if (properties == null) base.Text = value; else properties.Caption = value; }
        }

        void ApplyProperties()
        {
            base.Text = properties.Caption;
            CheckAlign = properties.GlyphAlignment == HorzAlignment.Far ? ContentAlignment.MiddleRight : ContentAlignment.MiddleLeft;
            AutoCheck = !properties.ReadOnly;
        }

        protected override void OnClick(EventArgs e)
        {
            userClick++;
            try { base.OnClick(e); } finally { userClick--; }
        }

        protected override void OnCheckedChanged(EventArgs e)
        {
            if (reverting) return;
            if (properties != null && !properties.ChangeValue(this, ref editValue, Checked, userClick > 0))
            {
                reverting = true;
                try { Checked = !Checked; } finally { reverting = false; }
                return;
            }
            base.OnCheckedChanged(e);
            properties?.RaiseCheckedChanged(this, e);
        }
    }
}
