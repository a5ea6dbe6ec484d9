/*
 * Visibility operation kinds valued 0 to 4 in order, plus an obsolete twin enum with identical
 * members and values that is flagged at build time wherever it is used.
 */
using System;

namespace PeldaNo
{
    public enum ObjectVisibleType : uint
    {
        ShowAll,
        HideAll,
        HideSelection,
        HideNonSelective,
        ShowSelection
    }

    /// <summary>
    /// This will be removed in 2017/01/31
    /// </summary>
    [Obsolete("ObjectVisisbleType is deprecated, please use ObjectsVisibleType instead. This will be removed in 2017/01/31")]
    public enum ObjectVisisbleType : uint
    {
        ShowAll,
        HideAll,
        HideSelection,
        HideNonSelective,
        ShowSelection
    }
}
