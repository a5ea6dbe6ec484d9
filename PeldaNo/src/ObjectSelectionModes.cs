namespace PeldaNo
{
    /// <summary>
    /// Values run from 0 to 3, in declared order.
    /// </summary>
    public enum ObjectSelectionModes : ushort
    {
        OBJECT_SELECTION,
        OBJECT_SELECTION_BOX,
        OBJECT_MULTI_SELECTION_BOX,
        /// <summary>
        /// Review items are picked instead of objects.
        /// </summary>
        SELECTION_MODE_REVIEW
    }
}
