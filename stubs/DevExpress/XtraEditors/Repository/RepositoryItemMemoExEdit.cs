// Stand-in for DevExpress RepositoryItemMemoExEdit (not served here): the settings of a text cell editor with a button.
namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemMemoExEdit : RepositoryItemButtonEdit
    {
    }
}
