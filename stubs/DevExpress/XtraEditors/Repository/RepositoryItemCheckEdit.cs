// Stand-in for DevExpress RepositoryItemCheckEdit (not served here): the settings of a check editor; its value is true or false.
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemCheckEdit : BaseRepositoryItemCheckEdit
    {
        CheckStyles checkStyle;

        public CheckStyles CheckStyle { get => checkStyle; set => Set(ref checkStyle, value); }

        public override BaseEdit CreateEditor() => new CheckEdit(this);

        public override string GetDisplayText(object editValue) => editValue is bool b ? (b ? "Checked" : "Unchecked") : base.GetDisplayText(editValue);
    }
}
