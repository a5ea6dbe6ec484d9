// Stand-in for DevExpress RadioGroupItemCollection (not served here): the choices of a radio group.
using System;
using System.Collections.ObjectModel;

namespace DevExpress.XtraEditors.Controls
{
    public class RadioGroupItemCollection : Collection<RadioGroupItem>
    {
        /// <summary>
        /// This event is internal here and is also raised when an item's Value or Description
        /// changes, while DevExpress exposes a public CollectionChanged event instead.
        /// </summary>
        internal event EventHandler Changed;

        public void AddRange(RadioGroupItem[] items) { foreach (RadioGroupItem item in items) Add(item); }
        void OnChanged(object sender, EventArgs e) => Changed?.Invoke(this, EventArgs.Empty);
        protected override void InsertItem(int index, RadioGroupItem item) { base.InsertItem(index, item); item.Changed += OnChanged; OnChanged(this, EventArgs.Empty); }
        protected override void RemoveItem(int index) { this[index].Changed -= OnChanged; base.RemoveItem(index); OnChanged(this, EventArgs.Empty); }
        protected override void SetItem(int index, RadioGroupItem item) { this[index].Changed -= OnChanged; base.SetItem(index, item); item.Changed += OnChanged; OnChanged(this, EventArgs.Empty); }
        protected override void ClearItems() { foreach (RadioGroupItem item in this) item.Changed -= OnChanged; base.ClearItems(); OnChanged(this, EventArgs.Empty); }
    }
}
