/*
 * Starting at 3 gives values 3 to 6, which match the same-named ObjectSelectionAction members.
 */
namespace PeldaNo
{
    public enum PluginObjectVisibleAction : ushort
    {
        HIDE_SELECTION = 3,
        HIDE_DESELECTION,
        SHOW_ALL,
        HIDE_ALL
    }
}
