/*
 * Search scopes: SelectedNode is 0 and IncludeChildren follows as 1.
 */
namespace PeldaNo
{
    public enum SearchRecursive : ushort
    {
        SelectedNode = 0,
        IncludeChildren
    }
}
