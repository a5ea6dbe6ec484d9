// Stand-in for DevExpress ColorEdit (not served here): a color editor, a ColorPickEditBase (on TextBox).
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public class ColorEdit : ColorPickEditBase
    {
        public ColorEdit() : this(null) { }
        internal ColorEdit(RepositoryItemColorEdit properties) : base(properties) { }
    }
}
