using System;

namespace PeldaNo.Utility.VIZXML
{
    /// <summary>
    /// Values 500 and 501 are explicit.
    /// </summary>
    public enum VIZXML_MODEL_TYPES
    {
        /// <summary>
        /// Model Type - Assembly
        /// </summary>
        Assembly = 500,
        /// <summary>
        /// Model Type - Part
        /// </summary>
        Part = 501,
    }
}
