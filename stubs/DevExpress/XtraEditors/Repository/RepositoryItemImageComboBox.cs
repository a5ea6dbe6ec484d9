// Stand-in for DevExpress RepositoryItemImageComboBox (not served here): a combo box whose items carry a value and an image index.
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemImageComboBox : RepositoryItemComboBox
    {
        public new ImageComboBoxItemCollection Items => (ImageComboBoxItemCollection)base.Items;
        public object SmallImages { get; set; }

        protected override ComboBoxItemCollection CreateItems() => new ImageComboBoxItemCollection();

        public override object GetItemValue(object item) => item is ImageComboBoxItem i ? i.Value : item;
    }
}
