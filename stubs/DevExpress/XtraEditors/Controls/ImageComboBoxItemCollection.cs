// Stand-in for DevExpress ImageComboBoxItemCollection (not served here): the items of an image combo box.
namespace DevExpress.XtraEditors.Controls
{
    public class ImageComboBoxItemCollection : ComboBoxItemCollection
    {
        public void AddRange(ImageComboBoxItem[] items) => base.AddRange(items);
        public new ImageComboBoxItem this[int index] => (ImageComboBoxItem)base[index];
    }
}
