// Stand-in for DevExpress RadioGroupItem (not served here): a choice of a radio group: its value and text.
using System;

namespace DevExpress.XtraEditors.Controls
{
    public class RadioGroupItem
    {
        object value;
        string description;

        public RadioGroupItem() { }
        public RadioGroupItem(object value, string description) { this.value = value; this.description = description; }

        public object Value { get => value; set { this.value = value; Changed?.Invoke(this, EventArgs.Empty); } }
        public string Description { get => description; set { description = value; Changed?.Invoke(this, EventArgs.Empty); } }

        internal event EventHandler Changed;

        public override string ToString() => description ?? "";
    }
}
