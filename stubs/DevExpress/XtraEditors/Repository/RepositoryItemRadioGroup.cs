// Stand-in for DevExpress RepositoryItemRadioGroup (not served here): the choices of a radio group and its columns (0: as many as fit).
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemRadioGroup : RepositoryItem
    {
        int columns;

        public RepositoryItemRadioGroup() { Items.Changed += (s, e) => OnChanged(); }

        public RadioGroupItemCollection Items { get; } = new RadioGroupItemCollection();
        public int Columns { get => columns; set => Set(ref columns, value); }

        public override BaseEdit CreateEditor() => new RadioGroup(this);

        public override string GetDisplayText(object editValue)
        {
            foreach (RadioGroupItem item in Items)
                if (Equals(item.Value, editValue)) return item.Description ?? "";
            return base.GetDisplayText(editValue);
        }
    }
}
