/*
 * Selection box kinds: COMPARTMENT_BOX is 0 and SELECTION_BOX is 1.
 */
namespace PeldaNo
{
    public enum SelectionBoxTypes : ushort
    {
        COMPARTMENT_BOX,
        SELECTION_BOX
    }
}
