// Stand-in for DevExpress RepositoryItemComboBox (not served here): the items and text style of a combo box editor.
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemComboBox : RepositoryItemButtonEdit
    {
        public RepositoryItemComboBox()
        {
            Items = CreateItems();
            Items.Changed += (s, e) => OnChanged();
        }

        public ComboBoxItemCollection Items { get; }
        public DevExpress.Utils.DefaultBoolean AllowDropDownWhenReadOnly { get; set; }

        protected virtual ComboBoxItemCollection CreateItems() => new ComboBoxItemCollection();

        public override BaseEdit CreateEditor() => new ComboBoxEdit(this);

        // The edit value an item stands for.
        public virtual object GetItemValue(object item) => item;

        public override string GetDisplayText(object editValue)
        {
            foreach (object item in Items)
                if (Equals(GetItemValue(item), editValue)) return item?.ToString() ?? "";
            return base.GetDisplayText(editValue);
        }
    }
}
