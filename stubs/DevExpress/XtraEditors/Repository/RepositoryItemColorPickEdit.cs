// Stand-in for DevExpress RepositoryItemColorPickEdit (not served here): the settings of a color pick editor.
namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemColorPickEdit : RepositoryItemColorEdit
    {
        public override BaseEdit CreateEditor() => new ColorPickEdit(this);
    }
}
