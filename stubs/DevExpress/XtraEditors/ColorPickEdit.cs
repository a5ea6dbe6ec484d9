// Stand-in for DevExpress ColorPickEdit (not served here): a color editor, a ColorPickEditBase (on TextBox).
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public class ColorPickEdit : ColorPickEditBase
    {
        public ColorPickEdit() : this(null) { }
        internal ColorPickEdit(RepositoryItemColorPickEdit properties) : base(properties) { }

        protected override RepositoryItemTextEdit CreateProperties() => new RepositoryItemColorPickEdit();

        public new RepositoryItemColorPickEdit Properties => (RepositoryItemColorPickEdit)base.Properties;
    }
}
