// Stand-in for DevExpress ComboBoxItemCollection (not served here): the items of a combo box editor.
using System;
using System.Collections;
using System.Collections.ObjectModel;

namespace DevExpress.XtraEditors.Controls
{
    public class ComboBoxItemCollection : Collection<object>
    {
        /// <summary>
        /// This event is internal here and is raised once per AddRange, while DevExpress exposes a
        /// public CollectionChanged event instead.
        /// </summary>
        internal event EventHandler Changed;

        public void AddRange(ICollection items) { foreach (object item in items) Items.Add(item); OnChanged(); }
        protected void OnChanged() => Changed?.Invoke(this, EventArgs.Empty);
        protected override void InsertItem(int index, object item) { base.InsertItem(index, item); OnChanged(); }
        protected override void RemoveItem(int index) { base.RemoveItem(index); OnChanged(); }
        protected override void SetItem(int index, object item) { base.SetItem(index, item); OnChanged(); }
        protected override void ClearItems() { base.ClearItems(); OnChanged(); }
    }
}
