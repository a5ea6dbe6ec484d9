// Stand-in for DevExpress RepositoryItemTimeEdit (not served here): the settings of the time part of a date editor.
namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemTimeEdit : RepositoryItemButtonEdit
    {
    }
}
