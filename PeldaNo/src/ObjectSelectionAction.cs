/*
 * Selection and visibility actions stored as ushort, with values 0 to 6 in declared order.
 */
namespace PeldaNo
{
    public enum ObjectSelectionAction : ushort
    {
        SELECTION_ALL,
        CANCEL_SELECTION,
        REVERSE_SELECTION,
        HIDE_SELECTION,
        HIDE_DESELECTION,
        SHOW_ALL,
        HIDE_ALL
    }
}
