/*
 * Values 0 to 2 match the same-named members of ObjectSelectionAction.
 */
namespace PeldaNo
{
    public enum PluginObjectSelectionActions : ushort
    {
        SELECTION_ALL,
        CANCEL_SELECTION,
        REVERSE_SELECTION
    }
}
